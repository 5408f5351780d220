using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace SupplementalFoods.Tests
{
    /// <summary>
    /// A config folder of a test's own, with starts of the example on it as a user runs it.
    /// </summary>
    public sealed class ConfigFolder : IDisposable
    {
        public const string Settings = "com.daldalix.supplementalfoods.cfg";

        public string Folder { get; } = Directory.CreateTempSubdirectory("sfood").FullName;

        public string FilePath(string name)
        {
            return Path.Combine(Folder, name);
        }

        public void Write(string name, string text)
        {
            File.WriteAllText(FilePath(name), text);
        }

        public string Read(string name)
        {
            return File.ReadAllText(FilePath(name));
        }

        /// <summary>
        /// Starts the example on the folder and returns the lines it prints.
        /// </summary>
        public string[] Start(string language = "English")
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(typeof(Example.Program).Assembly.Location);
            start.ArgumentList.Add(Folder);
            start.ArgumentList.Add(language);
            using var process = Process.Start(start);
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        public static string Item(string[] lines, string id)
        {
            return lines.SingleOrDefault(l => l.StartsWith("item " + id + " |"));
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
