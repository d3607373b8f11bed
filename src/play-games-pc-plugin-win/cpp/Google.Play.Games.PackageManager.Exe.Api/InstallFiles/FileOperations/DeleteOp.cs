/*
 * Operation that removes the file at an install-relative path.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles.FileOperations
{
    public sealed record DeleteOp(string InstallRelativePath) : FileOperation(InstallRelativePath);
}
