/*
 * Moves a file from a relative source path to its install path.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles.FileOperations
{
    public sealed record MoveOp(string InstallRelativePath, string SourceRelativePath)
        : FileOperation(InstallRelativePath);
}
