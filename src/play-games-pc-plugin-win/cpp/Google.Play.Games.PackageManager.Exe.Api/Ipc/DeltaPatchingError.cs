/*
 * Holds a delta-patching failure: debug text plus an exit code whose enum members have fixed
 * integer values, so a raw code of 2 maps to FileReadError.
 */
namespace Google.Play.Games.PackageManager.Exe.Ipc
{
    public class DeltaPatchingError
    {
        public string DebugMessage { get; set; }

        public Types.ZucchiniExitCode ZucchiniExitCode { get; set; }

        public static class Types
        {
            public enum ZucchiniExitCode
            {
                Success = 0,
                InvalidParameter = 1,
                FileReadError = 2,
                FileWriteError = 3
            }
        }
    }
}
