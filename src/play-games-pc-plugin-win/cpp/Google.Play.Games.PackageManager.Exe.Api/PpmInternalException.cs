/*
 * Catch-all internal error; Serialize reports it as InternalError with ToString() debug text.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api
{
    public class PpmInternalException : PpmException
    {
        public PpmInternalException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Appends the inner message, e.g. "Load failed" and "Access denied" become "Load
        /// failed:Access denied"; a null innerException throws here.
        /// </summary>
        public PpmInternalException(string message, Exception innerException)
            : base(message + ":" + innerException.Message, innerException)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            InternalError = new PpmError { DebugMessage = ToString() }
        };
    }
}
