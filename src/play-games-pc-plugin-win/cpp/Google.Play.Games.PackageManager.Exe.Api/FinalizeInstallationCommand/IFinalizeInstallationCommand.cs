/*
 * Asynchronous contract that finalizes a package's installation under a library root, with
 * optional cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Google.Play.Games.PackageManager.Exe.Api.FinalizeInstallationCommand
{
    public interface IFinalizeInstallationCommand
    {
        Task FinalizeInstallationAsync(
            string libraryRoot, string packageName, CancellationToken cancellationToken = default);
    }
}
