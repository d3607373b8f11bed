/*
 * Reports a failed installation integrity check, naming the path and which manifest (installed or
 * update version) it was checked against; Serialize passes that source along with the ToString()
 * debug text.
 */
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles
{
    public class InstallationIntegrityCheckException : PpmException
    {
        private readonly ManifestSource _manifestSource;

        public InstallationIntegrityCheckException(ManifestSource manifestSource, string path, string message)
            : base($"Integrity check failed ({manifestSource}) for path '{path}': {message}")
        {
            _manifestSource = manifestSource;
        }

        public ManifestSource GetSource()
        {
            return _manifestSource;
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            InstallationIntegrityCheckError = new PpmInstallationIntegrityCheckError
            {
                DebugMessage = ToString(), ManifestSource = _manifestSource
            }
        };

        /// <summary>
        /// Unknown is 0, so default(ManifestSource) and a zero-initialized field read as Unknown.
        /// </summary>
        public enum ManifestSource
        {
            Unknown = 0,
            InstalledVersion = 1,
            UpdateVersion = 2
        }
    }
}
