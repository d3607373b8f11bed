/*
 * Holds an HTTP failure: debug text and the numeric status code, for example 404.
 */
namespace Google.Play.Games.PackageManager.Exe.Ipc
{
    public class HttpError
    {
        public string DebugMessage { get; set; }

        public int ErrorCode { get; set; }
    }
}
