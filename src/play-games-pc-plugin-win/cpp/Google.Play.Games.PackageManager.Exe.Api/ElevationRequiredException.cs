/*
 * Signals that an operation needs elevated rights; Serialize converts it into the
 * ElevationRequiredError entry of PpmCommandError, with ToString() text including message, inner
 * exception and stack trace.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api
{
    public class ElevationRequiredException : PpmException
    {
        public ElevationRequiredException(string message)
            : base(message)
        {
        }

        public ElevationRequiredException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            ElevationRequiredError = new PpmError { DebugMessage = ToString() }
        };
    }
}
