using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

public class SiteTests
{
    [Fact]
    public void ServesWebForm1AndAnswers404ForMissingPages()
    {
        var root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..");
        var site = Process.Start(new ProcessStartInfo("bash", "start 8090") { WorkingDirectory = root, UseShellExecute = false });
        try
        {
            var web = new WebClient();
            string page = null;
            for (int i = 0; page == null; i++)
                try { page = web.DownloadString("http://127.0.0.1:8090/WebForm1.aspx"); }
                catch (WebException) when (i < 60) { Thread.Sleep(1000); }
            Assert.Contains("__VIEWSTATE", page);
            var missing = Assert.Throws<WebException>(() => web.DownloadString("http://127.0.0.1:8090/missing.aspx"));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)missing.Response).StatusCode);
        }
        finally
        {
            Process.Start("kill", site.Id.ToString()).WaitForExit();
            site.WaitForExit();
        }
    }
}
