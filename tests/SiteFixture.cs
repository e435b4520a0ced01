/*
 * Gives the tests in the Site collection one running site. The constructor launches start.sh and
 * blocks until Default.aspx answers, and Dispose stops the site once the collection finishes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace ProyectoActividad4.Tests
{
    // Starts the site with the README's start.sh, waits until it answers, and ends its whole process tree.
    public class SiteFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:8080";
        private readonly Process site;

        public SiteFixture()
        {
            var root = AppContext.BaseDirectory;
            // Walks up from the test output folder one directory at a time until it reaches a
            // folder holding start.sh.
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            site = Process.Start("bash", Path.Combine(root, "start.sh"));
            using var client = new HttpClient();
            // Polls once a second; when the 180th retry fails or the process has exited, the
            // filter lets the exception escape and the fixture fails.
            for (var i = 0; ; i++)
            {
                try
                {
                    client.GetStringAsync(Url + "/Default.aspx").Wait();
                    return;
                }
                catch (Exception) when (i < 180 && !site.HasExited)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        public void Dispose()
        {
            site.Kill(true);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
