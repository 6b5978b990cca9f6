/*
 * Runs Program.dll as a separate dotnet process twenty times and checks its output. It reads the
 * number from the final line, requires it to be between 1 and 9998, and expects one labelled line
 * per nonzero digit of its four-digit form, followed by the number line.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace es11_pag51
{
    public class ProgramTest
    {
        [Fact]
        public void PrintsNonZeroDigitsThenNumber()
        {
            string[] labels = { "Migliaia", "Centinaia", "Decine", "Unità" };
            for (int run = 0; run < 20; run++)
            {
                var start = new ProcessStartInfo("dotnet", "Program.dll")
                {
                    WorkingDirectory = AppContext.BaseDirectory,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                using Process program = Process.Start(start);
                // Trimming drops the trailing newline so the split leaves no empty last element.
                string[] lines = program.StandardOutput.ReadToEnd().TrimEnd().Split('\n');
                // Output is read before waiting, so a full pipe cannot block the child.
                program.WaitForExit();
                int num = int.Parse(lines.Last().Substring("Il numero vale: ".Length));
                Assert.InRange(num, 1, 9998);
                // For 305, "0305" yields "Centinaia: 3", "Unità: 5", then "Il numero vale: 305".
                string digits = num.ToString("0000");
                var expected = Enumerable.Range(0, 4).Where(i => digits[i] != '0')
                    .Select(i => labels[i] + ": " + digits[i]).Append("Il numero vale: " + num);
                Assert.Equal(expected, lines);
            }
        }
    }
}
