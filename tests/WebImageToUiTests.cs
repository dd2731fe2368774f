/*
 * Runs WebImageToUi against a BannerServer process on loopback, stepping frames until a condition
 * holds. One test checks that the three stored textures hold the served files' bytes. It also
 * checks that ImgWeb shows each texture in turn and then wraps to the first. The other test serves
 * a folder without 1.jpg and checks that a 404 is logged and that no texture is stored or shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WebImageToUiTests
{
    static readonly string Banners = Path.Combine(AppContext.BaseDirectory, "banners");

    /// <summary>
    /// The banner host's replacement on loopback, serving the given folder; the stand-in's requests
    /// reach it as their proxy.
    /// </summary>
    sealed class BannerHost : IDisposable
    {
        readonly Process process;

        public BannerHost(string banners)
        {
            string server = Path.Combine(AppContext.BaseDirectory, "BannerServer.dll");
            // Port 0 lets the server pick a free port; the address it picked is read from its
            // startup output.
            process = Process.Start(new ProcessStartInfo("dotnet", new[] { server, "--urls", "http://127.0.0.1:0", "--banners", banners })
            {
                RedirectStandardOutput = true
            });
            string line;
            do line = process.StandardOutput.ReadLine(); while (!line.Contains("Now listening on: "));
            HttpClient.DefaultProxy = new WebProxy(line.Substring(line.IndexOf("http")));
        }

        public void Dispose()
        {
            // Waiting after the kill means the process has exited before the next test starts
            // another server.
            process.Kill();
            process.WaitForExit();
        }
    }

    static WebImageToUi Job()
    {
        Engine.Clear();
        WebImageToUi job = new GameObject("Banner").AddComponent<WebImageToUi>();
        job.ImgWeb = new GameObject("ImgWeb").AddComponent<RawImage>();
        return job;
    }

    static void RunUntil(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            // Frames run back to back with no sleep; the limit fails the test rather than hanging
            // when the condition never comes.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
            Engine.Frame();
        }
    }

    static byte[] Served(string name)
    {
        // Single needs exactly one file of that name anywhere under the banners folder.
        return File.ReadAllBytes(Directory.GetFiles(Banners, name, SearchOption.AllDirectories).Single());
    }

    [Fact]
    public void CyclesTheThreeServedBanners()
    {
        using BannerHost host = new BannerHost(Banners);
        WebImageToUi job = Job();

        RunUntil(() => job.myTexture3 != null);
        Assert.Equal(Served("1.jpg"), job.myTexture.bytes);
        Assert.Equal(Served("2.jpg"), job.myTexture2.bytes);
        Assert.Equal(Served("3.jpg"), job.myTexture3.bytes);

        // Time values 50, 150 and 350 fall in the first, second and third banner's turns.
        RunUntil(() => job.Time == 50);
        Assert.Same(job.myTexture, job.ImgWeb.texture);
        RunUntil(() => job.Time == 150);
        Assert.Same(job.myTexture2, job.ImgWeb.texture);
        RunUntil(() => job.Time == 350);
        Assert.Same(job.myTexture3, job.ImgWeb.texture);
        RunUntil(() => job.Time == 50);
        Assert.Same(job.myTexture, job.ImgWeb.texture);
    }

    [Fact]
    public void MissingFirstBannerIsLoggedAndNoneStored()
    {
        string banners = Path.Combine(AppContext.BaseDirectory, "missing-first");
        // Copies every file except 1.jpg, keeping subfolders, so only the first request gets a
        // 404.
        foreach (string file in Directory.GetFiles(Banners, "*", SearchOption.AllDirectories).Where(f => Path.GetFileName(f) != "1.jpg"))
        {
            string copy = Path.Combine(banners, Path.GetRelativePath(Banners, file));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy, true);
        }
        using BannerHost host = new BannerHost(banners);
        WebImageToUi job = Job();
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            // Debug.Log writes to the console, so the first logged text ends the wait.
            RunUntil(() => log.ToString() != "");
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains("404", log.ToString());
        Assert.Null(job.myTexture);
        Assert.Null(job.myTexture2);
        Assert.Null(job.myTexture3);
        Assert.Null(job.ImgWeb.texture);
    }
}
