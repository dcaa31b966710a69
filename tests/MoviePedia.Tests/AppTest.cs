using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.OS;
using AndroidHost;
using Microsoft.AspNetCore.Builder;
using TmdbServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MoviePedia.Tests
{
    /// <summary>
    /// Starts the TMDb server stand-in on a free loopback port and keeps Preferences in a temp
    /// folder; each test starts the app through MainActivity as the device stand-in does.
    /// </summary>
    public abstract class AppTest : IAsyncLifetime
    {
        private readonly string preferences = Path.Combine(Path.GetTempPath(), "moviepedia-tests-" + Guid.NewGuid().ToString("N"));
        private WebApplication server;

        protected Screen Screen { get; private set; }

        protected string Text { get; private set; }

        /// <summary>The key the server accepts; null accepts any.</summary>
        protected virtual string ServerApiKey => null;

        public async Task InitializeAsync()
        {
            server = await TmdbServerHost.StartAsync("http://127.0.0.1:0", ServerApiKey);
            Environment.SetEnvironmentVariable("TMDB_BASE_URL", server.Urls.First());
            Environment.SetEnvironmentVariable("ESSENTIALS_PREFERENCES_DIR", preferences);
            MainLooper.Errors.Clear();
        }

        public async Task DisposeAsync()
        {
            Screen?.Quit();
            await server.StopAsync();
            if (Directory.Exists(preferences))
                Directory.Delete(preferences, true);
            Assert.Empty(MainLooper.Errors);
        }

        protected string Start()
        {
            Screen?.Quit();
            Screen = Screen.Start();
            return Text = Screen.Render();
        }

        protected string Do(string command)
        {
            Text = Screen.Execute(command);
            Assert.DoesNotContain("error:", Text);
            return Text;
        }

        /// <summary>Taps what shows the text: the numbered line itself, or the tappable it sits in.</summary>
        protected string Tap(string text, int occurrence = 0) => Do("tap " + Number(text, occurrence));

        protected int Number(string text, int occurrence = 0)
        {
            var lines = Text.Split('\n');
            var index = Enumerable.Range(0, lines.Length).Where(i => lines[i].Contains(text)).ElementAt(occurrence);
            var indent = Indent(lines[index]);
            for (var i = index; i >= 0; i--)
            {
                var match = Regex.Match(lines[i], @"^\s*\[(\d+)\]");
                if (match.Success && (i == index || Indent(lines[i]) <= indent))
                    return int.Parse(match.Groups[1].Value);
            }
            throw new InvalidOperationException($"nothing tappable shows \"{text}\":\n{Text}");
        }

        /// <summary>Taps the first tappable below the text, e.g. inside "- item 1" of a list.</summary>
        protected string TapBelow(string text)
        {
            var lines = Text.Split('\n');
            var match = lines.SkipWhile(l => !l.Contains(text)).Select(l => Regex.Match(l, @"^\s*\[(\d+)\]")).First(m => m.Success);
            return Do("tap " + match.Groups[1].Value);
        }

        protected int Count(string pattern) => Regex.Matches(Text, pattern).Count;

        /// <summary>The item count of each list on the screen, top to bottom.</summary>
        protected int[] ListSizes() => Regex.Matches(Text, @"list (\d+) items").Select(m => int.Parse(m.Groups[1].Value)).ToArray();

        protected string Header => Text.Split('\n').First(l => l.StartsWith("==="));

        private static int Indent(string line) => line.Length - line.TrimStart().Length;
    }
}
