/*
 * Operation marking an install-relative path as needing no change.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles.FileOperations
{
    public sealed record SkipOp(string InstallRelativePath) : FileOperation(InstallRelativePath);
}
