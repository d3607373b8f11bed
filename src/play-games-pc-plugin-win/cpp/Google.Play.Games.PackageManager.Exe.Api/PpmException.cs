/*
 * Abstract base for package-manager errors; each subclass implements Serialize to turn itself into
 * a PpmCommandError for IPC reporting.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api
{
    public abstract class PpmException : Exception
    {
        protected PpmException(string message)
            : base(message)
        {
        }

        protected PpmException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public abstract PpmCommandError Serialize();
    }
}
