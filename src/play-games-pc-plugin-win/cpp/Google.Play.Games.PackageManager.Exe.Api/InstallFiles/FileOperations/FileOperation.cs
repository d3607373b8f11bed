/*
 * Abstract base record; every file operation names an install-relative target path.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles.FileOperations
{
    public abstract record FileOperation(string InstallRelativePath);
}
