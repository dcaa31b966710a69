using Xunit;

namespace MoviePedia.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void Start_FlyoutHoldsTheSectionsTheirPagesAndSettings()
        {
            Start();
            Do("menu");

            Assert.Contains("flyout:", Text);
            Assert.Contains("image header.jpg", Text);
            Assert.Contains("Powered by TMDB", Text);
            Assert.Contains("image tmdb.png", Text);
            foreach (var (glyph, title) in new[] { ("Film", "Movies"), ("Tv", "TV Shows"), ("ImagePortrait", "People"), ("Sliders", "Settings") })
                Assert.Matches($"\\] (flyout|menu) item.*\n\\s*label <{glyph}>\n\\s*label \"{title}\"", Text);
            foreach (var title in new[] { "Now Playing", "Popular", "Upcoming", "Top Rated", "Search", "Airing Today", "On TV" })
                Assert.Contains("] " + title, Text);
        }

        [Fact]
        public void EveryShellPage_LoadsItsXamlAndItsOwnList()
        {
            Start();
            foreach (var (route, page, items, first) in new[]
            {
                ("Movies/NowPlaying", "NowPlayingPage", 15, "THE LAST PASTRY CHEF"), ("Movies/Popular", "PopularPage", 46, "BLUE COMET DINER"),
                ("Movies/UpComing", "UpComingPage", 8, "VELVET CIRCUIT"), ("Movies/TopRated", "TopRatedPage", 38, "GRAVEL SAINTS"),
                ("TvShows/AiringToDay", "AiringTodayPage", 4, "THE GREENHOUSE CLUB"), ("TvShows/Popular", "PopularPage", 27, "THE LONG TABLE"),
                ("TvShows/OnTV", "OnTheAirPage", 10, "COPPERLINE"), ("TvShows/TopRated", "TopRatedPage", 27, "NIGHT SHIFT AT PELLOW'S"),
                ("People/Popular", "PopularPage", 28, "Tobias Fenwright"),
                ("Movies/Search", "SearchPage", 0, null), ("TvShows/Search", "SearchPage", 0, null), ("People/Search", "SearchPage", 0, null)
            })
            {
                Do("open " + route);
                Assert.StartsWith("=== " + page, Header);
                if (first == null)
                {
                    Assert.Contains("list 0 items", Text);
                    continue;
                }
                Assert.Contains($"label \"{items} items\"", Text);
                Assert.Matches($"- item 1\n.*\n\\s*(image .*\n\\s*)?label \"{first}\"", Text);
            }
        }
    }
}
