/*
 * Sealed download failure with no more specific category; Serialize reports it through the generic
 * UnknownError slot of PpmCommandError, with the exception's full ToString() text as the debug
 * message.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.DownloadCommand
{
    public sealed class DownloadOperationException : PpmException
    {
        public DownloadOperationException(string message)
            : base(message)
        {
        }

        public DownloadOperationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            UnknownError = new PpmError { DebugMessage = ToString() }
        };
    }
}
