/*
 * Contract for fetching a package file from a URL into a library root; the size hint and the
 * decompression CRC skip are optional.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Google.Play.Games.PackageManager.Exe.Api.DownloadCommand
{
    public interface IDownloadCommand
    {
        Task DownloadAsync(
            Uri wpkUrl, string libraryRootPath, string packageName, string version, long? wpkSizeBytes = null,
            bool skipDecompressionCrcCheck = false, CancellationToken cancellationToken = default);
    }
}
