/*
 * Inserts or replaces the install-path file from an absolute source path.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles.FileOperations
{
    public sealed record UpsertOp(string InstallRelativePath, string SourceAbsolutePath)
        : FileOperation(InstallRelativePath);
}
