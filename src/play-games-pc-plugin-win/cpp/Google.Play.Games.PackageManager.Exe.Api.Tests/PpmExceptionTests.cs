/*
 * Unit tests that fix how each PpmException subtype maps onto PpmCommandError. A theory runs every
 * listed exception through Serialize. Using reflection, it checks that exactly one property is
 * non-null, that this is the expected property, and that its DebugMessage equals the exception's
 * ToString. Separate facts cover the extra data some errors carry, such as the HTTP status code,
 * the exit code and the manifest source, and also check how messages are formatted.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Google.Play.Games.PackageManager.Exe.Api.DownloadCommand;
using Google.Play.Games.PackageManager.Exe.Api.InstallFiles;
using Google.Play.Games.PackageManager.Exe.Ipc;
using Xunit;

namespace Google.Play.Games.PackageManager.Exe.Api.Tests
{
    public class PpmExceptionTests
    {
        /// <summary>
        /// Each row pairs an exception with the name of the PpmCommandError property it should
        /// fill, and nameof keeps those names in step with the class. DownloadOperationException is
        /// expected to land in UnknownError, not in a field of its own.
        /// </summary>
        public static TheoryData<PpmException, string> Failures => new TheoryData<PpmException, string>
        {
            { new CrcMismatchException("crc"), nameof(PpmCommandError.CrcCheckFailed) },
            { new DownloadOperationException("download"), nameof(PpmCommandError.UnknownError) },
            { new HttpException(new HttpResponseMessage(HttpStatusCode.NotFound)), nameof(PpmCommandError.HttpError) },
            { new NetworkingException("network"), nameof(PpmCommandError.NetworkingError) },
            { new ResumeDownloadException("resume"), nameof(PpmCommandError.ResumeDownloadError) },
            { new ElevationRequiredException("elevation"), nameof(PpmCommandError.ElevationRequiredError) },
            { new DeltaPatchingException(1), nameof(PpmCommandError.DeltaPatchingError) },
            { new FileLockedException("locked", new IOException("in use")), nameof(PpmCommandError.FileLockedError) },
            {
                new InstallationIntegrityCheckException(
                    InstallationIntegrityCheckException.ManifestSource.InstalledVersion, "a.dll", "hash"),
                nameof(PpmCommandError.InstallationIntegrityCheckError)
            },
            { new OutOfDiskException("disk"), nameof(PpmCommandError.OutOfDiskError) },
            { new PpmInternalException("internal"), nameof(PpmCommandError.InternalError) },
            { new SignatureMismatchException("signature"), nameof(PpmCommandError.SignatureMismatchError) }
        };

        [Theory]
        [MemberData(nameof(Failures))]
        public void SerializeSetsOnlyItsOwnErrorWithTheExceptionText(PpmException failure, string field)
        {
            var error = failure.Serialize();

            // Reflecting over every public property catches any extra field that Serialize sets,
            // so a new PpmCommandError property is covered without editing this test.
            var set = typeof(PpmCommandError).GetProperties().Where(p => p.GetValue(error) != null).ToList();
            Assert.Equal(field, Assert.Single(set).Name);
            var value = set[0].GetValue(error);
            // The filled value's type differs per field (PpmError, HttpError and so on), so
            // DebugMessage is read by reflection instead of through a shared type.
            Assert.Equal(failure.ToString(), value.GetType().GetProperty("DebugMessage").GetValue(value));
        }

        [Fact]
        public void HttpExceptionCarriesTheResponseStatus()
        {
            var response = new HttpResponseMessage(HttpStatusCode.NotFound) { ReasonPhrase = "Not Found" };

            var failure = new HttpException(response);

            // ErrorCode holds the numeric HTTP status, so NotFound gives 404.
            Assert.Equal(404, failure.Serialize().HttpError.ErrorCode);
            Assert.Contains("NotFound", failure.Message);
            Assert.Contains("Not Found", failure.Message);
        }

        [Fact]
        public void DeltaPatchingExceptionCarriesZucchiniExitCode()
        {
            var failure = new DeltaPatchingException(2);

            // The integer passed to the constructor maps to the enum member with the same value,
            // so 2 becomes FileReadError.
            Assert.Equal(
                DeltaPatchingError.Types.ZucchiniExitCode.FileReadError,
                failure.Serialize().DeltaPatchingError.ZucchiniExitCode);
            Assert.Contains("2", failure.Message);
        }

        [Fact]
        public void IntegrityCheckExceptionTellsWhichManifestFailed()
        {
            var source = InstallationIntegrityCheckException.ManifestSource.UpdateVersion;

            var failure = new InstallationIntegrityCheckException(source, "bin/game.exe", "size differs");

            Assert.Equal(source, failure.GetSource());
            Assert.Equal(source, failure.Serialize().InstallationIntegrityCheckError.ManifestSource);
            Assert.Contains("UpdateVersion", failure.Message);
            Assert.Contains("'bin/game.exe'", failure.Message);
        }

        [Fact]
        public void InternalExceptionAppendsTheInnerMessage()
        {
            var failure = new PpmInternalException("copy failed", new IOException("disk gone"));

            // The message is the outer text, then a colon with no space, then the inner
            // exception's message.
            Assert.Equal("copy failed:disk gone", failure.Message);
        }
    }
}
