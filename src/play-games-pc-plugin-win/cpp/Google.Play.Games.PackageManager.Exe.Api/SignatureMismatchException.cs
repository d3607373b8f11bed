/*
 * Raised on a signature mismatch; it takes only a message, and Serialize reports
 * SignatureMismatchError with the ToString() text as debug message.
 */
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api
{
    public class SignatureMismatchException : PpmException
    {
        public SignatureMismatchException(string message)
            : base(message)
        {
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            SignatureMismatchError = new PpmError { DebugMessage = ToString() }
        };
    }
}
