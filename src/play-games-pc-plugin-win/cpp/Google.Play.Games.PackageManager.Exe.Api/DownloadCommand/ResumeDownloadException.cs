/*
 * Raised when an interrupted download cannot be resumed; Serialize reports it as
 * ResumeDownloadError with the full ToString() output, including any inner exception, as the debug
 * message.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.DownloadCommand
{
    public class ResumeDownloadException : PpmException
    {
        public ResumeDownloadException(string message)
            : base(message)
        {
        }

        public ResumeDownloadException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            ResumeDownloadError = new PpmError { DebugMessage = ToString() }
        };
    }
}
