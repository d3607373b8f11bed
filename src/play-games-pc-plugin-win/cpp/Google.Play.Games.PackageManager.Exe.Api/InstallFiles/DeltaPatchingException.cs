/*
 * Reports a failed zucchini delta-patch run, keeping its exit code for Serialize to send inside
 * DeltaPatchingError.
 */
using Google.Play.Games.PackageManager.Exe.Ipc;

namespace Google.Play.Games.PackageManager.Exe.Api.InstallFiles
{
    public class DeltaPatchingException : PpmException
    {
        private readonly int _zucchiniExitCode;

        public DeltaPatchingException(int zucchiniExitCode)
            : base(string.Format("zucchini failed with code {0}", zucchiniExitCode))
        {
            _zucchiniExitCode = zucchiniExitCode;
        }

        public override PpmCommandError Serialize() => new PpmCommandError
        {
            DeltaPatchingError = new DeltaPatchingError
            {
                DebugMessage = ToString(), ZucchiniExitCode = (DeltaPatchingError.Types.ZucchiniExitCode)_zucchiniExitCode
            }
        };
    }
}
