/*
 * Asynchronous contract removing a package from a library root, with a flag choosing whether
 * uninstall operations run.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Google.Play.Games.PackageManager.Exe.Api.UninstallCommand
{
    public interface IUninstallCommand
    {
        Task UninstallAsync(
            string libraryRoot, string packageName, bool runUninstallOperations,
            CancellationToken cancellationToken = default);
    }
}
