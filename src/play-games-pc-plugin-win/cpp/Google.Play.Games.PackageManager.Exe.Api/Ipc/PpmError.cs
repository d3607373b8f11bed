/*
 * Shared holder for failure kinds that carry nothing beyond debug text.
 */
namespace Google.Play.Games.PackageManager.Exe.Ipc
{
    public class PpmError
    {
        public string DebugMessage { get; set; }
    }
}
