/*
 * Signals insufficient disk space; Serialize maps it to the OutOfDiskError entry of
 * PpmCommandError, with ToString() supplying message, inner exception and stack trace as debug
 * text.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api
{
    public class OutOfDiskException : PpmException
    {
        public OutOfDiskException(string message)
            : base(message)
        {
        }

        public OutOfDiskException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            OutOfDiskError = new PpmError { DebugMessage = ToString() }
        };
    }
}
