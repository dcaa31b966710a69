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
            foreach (var title in new[]
            {
                "Movies", "Now Playing", "Popular", "Upcoming", "Top Rated", "Search",
                "TV Shows", "Airing Today", "On TV", "People", "Settings"
            })
                Assert.Contains("] " + title, Text);
        }

        [Fact]
        public void EveryShellPage_LoadsItsXamlAndList()
        {
            Start();
            foreach (var (route, page) in new[]
            {
                ("Movies/NowPlaying", "NowPlayingPage"), ("Movies/Popular", "PopularPage"), ("Movies/UpComing", "UpComingPage"),
                ("Movies/TopRated", "TopRatedPage"), ("Movies/Search", "SearchPage"),
                ("TvShows/AiringToDay", "AiringTodayPage"), ("TvShows/Popular", "PopularPage"), ("TvShows/OnTV", "OnTheAirPage"),
                ("TvShows/TopRated", "TopRatedPage"), ("TvShows/Search", "SearchPage"),
                ("People/Popular", "PopularPage"), ("People/Search", "SearchPage")
            })
            {
                Do("open " + route);
                Assert.StartsWith("=== " + page, Header);
                Assert.Contains("list ", Text);
            }
        }
    }
}
