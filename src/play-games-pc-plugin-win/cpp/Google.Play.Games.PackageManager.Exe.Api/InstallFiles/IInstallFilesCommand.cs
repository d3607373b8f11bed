/*
 * Asynchronous contract installing a package version's files under a library root, given its
 * manifest signature, title, size, icon path and an integrity-check switch.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles
{
    public interface IInstallFilesCommand
    {
        Task InstallFilesAsync(
            string libraryRoot,
            string packageName,
            string version,
            byte[] manifestSignature,
            string gameTitle,
            long installationSize,
            string iconPath,
            bool enableIntegrityCheck,
            CancellationToken cancellationToken = default);
    }
}
