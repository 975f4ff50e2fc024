/*
 * Tests Program.Main by writing level texts to temporary files, passing their paths and checking
 * the captured console output for duplicate-layout and missing-K reports.
 */
using System.IO;
using Xunit;

public class LevelsTests
{
    /// <summary>
    /// Files are named l0, l1 and so on in argument order, the names the reports use.
    /// </summary>
    static string Run(params string[] texts) {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var paths = new string[texts.Length];
        for (var i = 0; i < texts.Length; i++) {
            paths[i] = Path.Combine(dir, "l" + i);
            File.WriteAllText(paths[i], texts[i]);
        }
        var output = new StringWriter();
        System.Console.SetOut(output);
        Program.Main(paths);
        return output.ToString();
    }

    [Fact]
    public void WarnsOfLevelsWhoseLayoutsMatch() {
        // The first two levels differ only in their first three lines and line endings, so they
        // must count as matching; the third's layout differs.
        var output = Run("a\nb\nc\nK.\n#", "x\r\ny\r\nz\r\nK.\r\n#", "a\nb\nc\n.K\n#");
        Assert.Contains("DUPLICATE level data: l0, l1\n", output);
        Assert.DoesNotContain("l2", output);
    }

    [Fact]
    public void ReportsNoDuplicatesAndLayoutsWithoutK() {
        var output = Run("h\nh\nh\nK", "h\nh\nh\n.");
        Assert.Contains("No K in l1\n", output);
        Assert.DoesNotContain("No K in l0", output);
        Assert.Contains("No duplicate levels found.", output);
    }
}
