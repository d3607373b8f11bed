/*
 * Raised when a locked file blocks installing; its only constructor takes the causing exception,
 * and Serialize reports FileLockedError with ToString() text.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles
{
    public class FileLockedException : PpmException
    {
        public FileLockedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            FileLockedError = new PpmError { DebugMessage = ToString() }
        };
    }
}
