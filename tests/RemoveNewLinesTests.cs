/*
 * Runs the built RemoveNewLines program as a child process, feeds it text on standard input and
 * checks that the output ends with the lines before the tilde joined into one trimmed line.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class RemoveNewLinesTests
    {
        [Fact]
        public void JoinsTheLinesBeforeTheTilde()
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "RemoveNewLines.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(start);
            process.StandardInput.Write("  first line \nsecond\n~\n\n");
            // Closing standard input ends the child's input stream, so ReadToEnd can return once
            // the program exits.
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(30000));
            Assert.EndsWith("first line second\n", output);
        }
    }
}
