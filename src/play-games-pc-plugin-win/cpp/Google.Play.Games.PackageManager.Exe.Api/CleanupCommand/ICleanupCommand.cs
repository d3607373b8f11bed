/*
 * Contract for removing a named package's data under a library root.
 */
namespace Google.Play.Games.PackageManager.Exe.Api.CleanupCommand
{
    public interface ICleanupCommand
    {
        void Cleanup(string libraryRoot, string packageName);
    }
}
