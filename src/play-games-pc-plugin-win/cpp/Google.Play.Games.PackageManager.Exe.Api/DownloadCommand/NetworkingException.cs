/*
 * Networking failure during download; Serialize maps it to the NetworkingError entry of
 * PpmCommandError, carrying ToString() so the inner exception and stack trace reach the caller as
 * debug text.
 */
using System;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.DownloadCommand
{
    public class NetworkingException : PpmException
    {
        public NetworkingException(string message)
            : base(message)
        {
        }

        public NetworkingException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            NetworkingError = new PpmError { DebugMessage = ToString() }
        };
    }
}
