/*
 * Error envelope with one nullable property per failure kind. The tests expect Serialize to fill
 * exactly one property and leave the rest null, so JSON written with WhenWritingNull shows only
 * that entry. Most kinds share PpmError, while three carry extra data.
 */
namespace Google.Play.Games.PackageManager.Exe.Ipc
{
    public class PpmCommandError
    {
        public PpmError UnknownError { get; set; }

        public PpmError InternalError { get; set; }

        public PpmError CrcCheckFailed { get; set; }

        public PpmError NetworkingError { get; set; }

        public PpmError ResumeDownloadError { get; set; }

        public PpmError ElevationRequiredError { get; set; }

        public PpmError FileLockedError { get; set; }

        public PpmError OutOfDiskError { get; set; }

        public PpmError SignatureMismatchError { get; set; }

        public HttpError HttpError { get; set; }

        public DeltaPatchingError DeltaPatchingError { get; set; }

        public PpmInstallationIntegrityCheckError InstallationIntegrityCheckError { get; set; }
    }
}
