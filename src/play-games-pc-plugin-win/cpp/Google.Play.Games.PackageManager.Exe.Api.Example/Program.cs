/*
 * Shows how package-manager failures turn into JSON. Each step throws one PpmException subtype.
 * The catch converts it to a PpmCommandError through Serialize and writes the result to the
 * console.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.Play.Games.PackageManager.Exe.Api.DownloadCommand;
using Google.Play.Games.PackageManager.Exe.Api.InstallFiles;

namespace Google.Play.Games.PackageManager.Exe.Api.Example
{
    public static class Program
    {
        public static void Main()
        {
            // WhenWritingNull drops null properties, so the printed JSON shows only the error
            // fields that Serialize filled in.
            var options = new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
            var steps = new Action[]
            {
                () => throw new HttpException(new HttpResponseMessage(HttpStatusCode.NotFound)),
                () => throw new DeltaPatchingException(3),
                () => throw new InstallationIntegrityCheckException(
                    InstallationIntegrityCheckException.ManifestSource.UpdateVersion, "bin/game.exe", "hash differs")
            };

            foreach (var step in steps)
            {
                // Only PpmException is caught here; any other exception leaves Main and skips the
                // remaining steps.
                try
                {
                    step();
                }
                catch (PpmException e)
                {
                    Console.WriteLine(JsonSerializer.Serialize(e.Serialize(), options));
                }
            }
        }
    }
}
