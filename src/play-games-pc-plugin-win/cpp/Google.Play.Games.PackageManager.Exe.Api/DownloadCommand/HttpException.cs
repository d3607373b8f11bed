/*
 * Wraps a failed HTTP response as a PpmException, keeping its numeric status code so Serialize can
 * report it in HttpError.
 */
using System.Net.Http;
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.DownloadCommand
{
    public class HttpException : PpmException
    {
        private readonly int _errorCode;

        public HttpException(HttpResponseMessage response)
            : base($"HTTP error: {response.StatusCode} -  {response.ReasonPhrase}")
        {
            // The enum-to-int cast yields the raw status, e.g. NotFound gives 404.
            _errorCode = (int)response.StatusCode;
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            HttpError = new HttpError { DebugMessage = ToString(), ErrorCode = _errorCode }
        };
    }
}
