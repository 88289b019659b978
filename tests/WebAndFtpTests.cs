/*
 * Exercises LibModule's web time lookup, mirror reads, HTTP download and FTP upload against local
 * servers named by environment settings. Failure paths are checked too. A mirror that does not
 * answer must switch the shared form's timers, while a missing file or a rejected login must
 * surface as a WebException.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using WinSys;
using WinSys.My;
using Xunit;

// Needs the mirror stand-in as http_proxy and the FTP server that .ci/run starts (see README):
// http_proxy=http://127.0.0.1:18080, mirror folder in MIRROR_FOLDER, FTP user winsys/test on 127.0.0.1:2121.
public class WebAndFtpTests
{
    /// <summary>
    /// Local folder whose files the mirror serves; the tests write their inputs here.
    /// </summary>
    static readonly string Mirror = Environment.GetEnvironmentVariable("MIRROR_FOLDER");

    [Fact]
    public void GetTimeServerReturnsTheMirrorsTime()
    {
        string time = LibModule.GetTimeServer();
        DateTime now = DateTime.Now;
        Assert.Matches(@"^\d{1,2}/\d{1,2}/\d{4} \d{1,2}:\d{2}:\d{2} [AP]M$", time);
        // int.ToString gives no leading zero, so the day, month and year parts must come back
        // unpadded.
        Assert.Equal(now.Day.ToString(), LibModule.GetDMYServer(time, 1));
        Assert.Equal(now.Month.ToString(), LibModule.GetDMYServer(time, 2));
        Assert.Equal(now.Year.ToString(), LibModule.GetDMYServer(time, 3));
    }

    [Fact]
    public void GetTimeServerWithNoMirrorAnsweringStartsTimerConnect()
    {
        var form = MyProject.Forms.WinSys;
        form.Timer1.Enabled = true;
        IWebProxy proxy = WebRequest.DefaultWebProxy;
        // Sends every request to a port where no mirror answers. The finally block restores the
        // proxy so that later tests reach the mirror again.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
        try
        {
            Assert.Equal("", LibModule.GetTimeServer());
        }
        finally
        {
            WebRequest.DefaultWebProxy = proxy;
        }
        Assert.False(form.Timer1.Enabled);
        Assert.True(form.TimerConnect.Enabled);
        Assert.Equal(600, form.setTimeConnect);
    }

    [Fact]
    public void InfoServerReadsThePasswordNamedByGlc()
    {
        // the stored text is the password with two filler characters before its last two, encoded with key 123
        Directory.CreateDirectory(Path.Combine(Mirror, "NoDel"));
        // glc.txt gives the name of the mirror file that holds the encoded password.
        File.WriteAllText(Path.Combine(Mirror, "NoDel/glc.txt"), "acc123x");
        // Removing "##", the two characters before the last two, turns "s3cret##77" into the
        // expected "s3cret77".
        File.WriteAllText(Path.Combine(Mirror, "acc123x.txt"), LibModule.Encrypt("s3cret##77", "123"), Encoding.Default);

        Assert.Equal("s3cret77", LibModule.InfoServer());
    }

    [Fact]
    public void DownloadFileWritesALocalCopy()
    {
        string[] lines = { "first line", "second line", "Tiếng Việt" };
        File.WriteAllLines(Path.Combine(Mirror, "notes.txt"), lines);
        string local = Path.GetTempFileName();

        // The file is served from the mirror folder written just above.
        LibModule.DownloadFile(local, "http://mirror2.example/notes.txt");

        Assert.Equal(lines, File.ReadAllLines(local));
        // A file the mirror does not have makes DownloadFile throw rather than return.
        Assert.Throws<WebException>(() => LibModule.DownloadFile(local, "http://mirror2.example/missing.txt"));
        File.Delete(local);
    }

    [Fact]
    public void UploadFilePutsTheFileOnTheFtpServer()
    {
        var data = new byte[5000];
        // Seed 1 makes the 5000 bytes the same on every run.
        new Random(1).NextBytes(data);
        string local = Path.GetTempFileName();
        File.WriteAllBytes(local, data);

        LibModule.UploadFile(local, "ftp://127.0.0.1:2121/upload.bin", "winsys", "test");

        var client = new WebClient { Credentials = new NetworkCredential("winsys", "test") };
        Assert.Equal(data, client.DownloadData("ftp://127.0.0.1:2121/upload.bin"));
        // A rejected login makes UploadFile throw a WebException.
        Assert.Throws<WebException>(() => LibModule.UploadFile(local, "ftp://127.0.0.1:2121/other.bin", "winsys", "wrong"));
        File.Delete(local);
    }
}
