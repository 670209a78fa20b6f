using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Runs the built programs under Mono, each in a working folder of its own.</summary>
    public static class Programs
    {
        public static readonly string Root = FindRoot();
        /// <summary>
        /// For a base directory such as .../bin/Release/net48/, trimming the slash makes net48 the
        /// last folder, so its parent gives "Release".
        /// </summary>
        static readonly string Configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\')).Parent.Name;

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "BackEnd.slnx"))) dir = dir.Parent;
            return dir.FullName;
        }

        public static string Exe(string project, string name)
        {
            return Path.Combine(Root, project, "bin", Configuration, "net48", name + ".exe");
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static Process Start(string exe, string workDir, string args)
        {
            // Only the exe path is quoted here; callers quote any argument that may hold spaces.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            {
                WorkingDirectory = workDir, UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardError = true,
            };
            return Process.Start(info);
        }

        /// <summary>Runs a program to its end and returns all that it printed.</summary>
        public static string Run(string exe, string workDir, string args)
        {
            int exitCode;
            return Run(exe, workDir, args, out exitCode);
        }

        public static string Run(string exe, string workDir, string args, out int exitCode)
        {
            using (var process = Start(exe, workDir, args))
            {
                // Stderr is read asynchronously while stdout is read to its end, so a full stderr
                // pipe cannot block the child while the test waits on stdout.
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                // The program gets two minutes; otherwise the test fails with that message.
                Assert.True(process.WaitForExit(120000), "the program did not end");
                exitCode = process.ExitCode;
                // All of stdout comes first, then all of stderr, not interleaved in the order
                // printed.
                return output + error.Result;
            }
        }
    }

    /// <summary>The server stand-in from stubs/, started on the port that the shipped configs name.</summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Data = Programs.NewFolder();
        readonly Process server;

        public StandIn()
        {
            // The data folder is both the server's working folder and its first argument, and 8765
            // is the port.
            server = Programs.Start(Programs.Exe("stubs/RalnevoServer", "RalnevoServer"), Data, "\"" + Data + "\" 8765");
            // Up to 100 attempts 100 ms apart, about ten seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                // A connection that opens is closed at once; it only proves the server is
                // listening.
                try { using (new TcpClient("127.0.0.1", 8765)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("the stand-in did not start");
        }

        /// <summary>Empties the data folder, then writes the given agency users.</summary>
        public void Reset(params string[] users)
        {
            foreach (var entry in Directory.GetFileSystemEntries(Data))
                if (Directory.Exists(entry)) Directory.Delete(entry, true); else File.Delete(entry);
            // Each string becomes one line of users.txt, in the form agency, user, password.
            File.WriteAllLines(Path.Combine(Data, "users.txt"), users);
        }

        public string Waiting(string agency, string kind, string name, string content)
        {
            // Files wait under waiting/agency/kind/name; the full path is returned so tests can
            // check whether the file was consumed.
            string folder = Directory.CreateDirectory(Path.Combine(Data, "waiting", agency, kind)).FullName;
            File.WriteAllText(Path.Combine(folder, name), content);
            return Path.Combine(folder, name);
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one StandIn for all classes in this collection, runs their tests one at a time,
    /// and disposes it after the last one.
    /// </summary>
    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn> { }
}
