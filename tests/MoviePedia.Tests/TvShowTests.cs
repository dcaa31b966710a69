using Xunit;

namespace MoviePedia.Tests
{
    public class TvShowTests : AppTest
    {
        [Fact]
        public void PopularTvShows_LoadAndPageUntilTheLast()
        {
            Start();
            Do("open TvShows/Popular");
            Assert.Contains("label \"Popular TV Shows\"", Text);
            Assert.Contains("label \"27 items\"", Text);
            Assert.Contains("list 20 items:", Text);
            Assert.Contains("First Air Date: ", Text);
            Do("more");
            Assert.Contains("list 27 items:", Text);
        }

        [Fact]
        public void Search_LoadsMatchingShows()
        {
            Start();
            Do("open TvShows/Search");
            Tap("button <MagnifyingGlass>");
            Do($"type {Number("(Search here)")} star");
            Assert.Contains("label \"4 results\"", Text);
            Assert.Contains("list 4 items:", Text);
        }

        [Fact]
        public void TvShowPage_ShowsTheShow_AndOpensCastVideosAndRelatedShows()
        {
            Start();
            Do("open TvShows/Popular");
            TapBelow("- item 2");
            Assert.StartsWith("=== TvShowPage", Header);
            Assert.Contains("label \"The Merrow Inheritance\"", Text);
            var show = Text;
            Assert.Contains("Season 1", Text);
            Assert.Contains("[ad]", Text);
            // genres, seasons, cast, videos, recommendations, similar shows
            Assert.Equal(new[] { 2, 2, 2, 2, 13, 2 }, ListSizes());

            Tap("tap Image");
            Assert.StartsWith("=== PersonPage", Header);
            Do("back");

            Tap("youtube.com");
            Assert.Matches(@"opened https://www\.youtube\.com/watch\?v=\w+", Text);

            Tap("<MagnifyingGlass>");
            Assert.StartsWith("=== TvShowPage", Header);
            Assert.NotEqual(show, Text);
            Tap("button \"〈\"");
            Assert.Equal(show, Text);
        }
    }
}
