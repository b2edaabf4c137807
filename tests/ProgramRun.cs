/*
 * Runs a compiled program that sits next to the test assembly under mono, in a fresh temporary
 * folder, and captures its output, errors and exit code. Callers may add files through PathOf or
 * entries in Environment before calling Start. Dispose deletes the folder recursively.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts one of the programs with mono, as a user does, in a fresh working folder of its own.
    /// </summary>
    internal sealed class ProgramRun : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance gives every run a separate working folder.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "programs-" + Guid.NewGuid().ToString("N"));
        public Dictionary<string, string> Environment { get; } = new Dictionary<string, string>();
        public string Output { get; private set; }
        public string Errors { get; private set; }
        public int ExitCode { get; private set; }

        public ProgramRun()
        {
            Directory.CreateDirectory(Folder);
        }

        public string PathOf(string name) => Path.Combine(Folder, name);

        public ProgramRun Start(string program, params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program + ".exe");
            // The arguments are joined with spaces and not quoted, so an argument that contains a
            // space reaches the program as two arguments.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8,
            };
            info.EnvironmentVariables["LANG"] = "C.UTF-8";
            foreach (var pair in Environment)
                info.EnvironmentVariables[pair.Key] = pair.Value;
            using (var process = Process.Start(info))
            {
                // Both pipes start draining before the wait, so a child that fills one pipe cannot
                // stall while the test waits for it to exit.
                var errors = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEndAsync();
                if (!process.WaitForExit(20000))
                {
                    process.Kill();
                    Assert.Fail(program + " did not end within 20 seconds");
                }
                // Line ends are changed to \n so the expectations match on any platform. Errors is
                // kept unchanged.
                Output = output.Result.Replace("\r\n", "\n");
                Errors = errors.Result;
                ExitCode = process.ExitCode;
            }
            return this;
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
