/*
 * Signals a CRC check failure during download; Serialize turns it into a PpmCommandError whose
 * CrcCheckFailed entry carries ToString(), so the message, any inner exception and the stack trace
 * travel as debug text.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.DownloadCommand
{
    public class CrcMismatchException : PpmException
    {
        public CrcMismatchException(string message)
            : base(message)
        {
        }

        public CrcMismatchException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            CrcCheckFailed = new PpmError { DebugMessage = ToString() }
        };
    }
}
