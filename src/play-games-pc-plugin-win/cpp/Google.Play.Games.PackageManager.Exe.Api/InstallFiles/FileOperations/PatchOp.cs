/*
 * Operation patching the install-path file with a patch file into a temporary absolute output
 * path.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles.FileOperations
{
    public sealed record PatchOp(
        string InstallRelativePath,
        string PatchFileAbsolutePath,
        string TempPatchedFileAbsolutePath)
        : FileOperation(InstallRelativePath);
}
