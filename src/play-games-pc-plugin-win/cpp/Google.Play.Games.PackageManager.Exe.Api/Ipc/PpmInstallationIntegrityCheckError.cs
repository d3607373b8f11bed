/*
 * Holds an integrity-check failure: debug text plus which manifest, such as InstalledVersion or
 * UpdateVersion, failed the check.
 */
using Google.Play.Games.PackageManager.Exe.Api.InstallFiles;

namespace Google.Play.Games.PackageManager.Exe.Ipc
{
    public class PpmInstallationIntegrityCheckError
    {
        public string DebugMessage { get; set; }

        public InstallationIntegrityCheckException.ManifestSource ManifestSource { get; set; }
    }
}
