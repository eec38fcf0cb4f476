/*
 * Runs the program's entry point in a fresh working directory against a file-backed catalog. Each
 * test then checks the rewritten catalog and that day's log.
 */
using System;
using System.IO;
using K3DCOMManageStop;
using Xunit;

public class ProgramTests
{
    static string Run(string catalog)
    {
        // A new temp directory for each run keeps the relative catalog and log paths from carrying
        // over between tests.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.GetTempPath() + Guid.NewGuid()).FullName;
        if (catalog != null) File.WriteAllText("COMAdminCatalog.txt", catalog);
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return File.ReadAllText(DateTime.Now.ToString("'Log_'yyyyMMdd'.log'"));
    }

    [Fact]
    public void EnablesEveryApplication()
    {
        string log = Run("A\tFalse\nB\tTrue\n");
        Assert.Equal(new[] { "A\tTrue", "B\tTrue" }, File.ReadAllLines("COMAdminCatalog.txt"));
        Assert.Contains("Start", log);
        Assert.Contains("bSuccess=True", log);
    }

    [Fact]
    public void MissingCatalogLogsFailure()
    {
        // With no catalog file, Populate's read throws, and SetCOMPackageEnableAll turns that into
        // false.
        Assert.Contains("bSuccess=False", Run(null));
    }

    [Fact]
    public void WriteLineAppendsTimestampedLines()
    {
        string file = Path.GetTempFileName();
        LogHelper.WriteLine(file, "1");
        LogHelper.WriteLine(file, "2");
        // Each line is a 19-character bracketed timestamp, a space, the message and CRLF, and the
        // second call must append to the first.
        Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] 1\r\n\[.{19}\] 2\r\n$", File.ReadAllText(file));
    }
}
