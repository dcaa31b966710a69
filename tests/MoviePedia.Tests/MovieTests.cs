using Xunit;

namespace MoviePedia.Tests
{
    public class MovieTests : AppTest
    {
        [Fact]
        public void PopularMovies_LoadOnAppearing_AndMoreAppendsUntilTheLastPage()
        {
            Start();
            Do("open Movies/Popular");
            Assert.Contains("label \"Popular Movies\"", Text);
            Assert.Contains("label \"46 items\"", Text);
            Assert.Contains("list 20 items:", Text);
            Assert.Contains("Release Date: ", Text);
            Assert.Contains("rating ", Text);

            Do("more");
            Assert.Contains("list 40 items:", Text);
            Do("more");
            Assert.Contains("list 46 items:", Text);
            Do("more");
            Assert.Contains("list 46 items:", Text);
        }

        [Fact]
        public void Search_ExpandsLoadsMatchesFromPageOne_AndShrinks()
        {
            Start();
            Do("open Movies/Search");
            Assert.Contains("list 0 items", Text);

            Tap("button <MagnifyingGlass>");
            Assert.Contains("(Search here)", Text);
            Assert.DoesNotContain("button <Bars>", Text);
            Do($"type {Number("(Search here)")} e");
            Assert.Contains("list 20 items:", Text);
            Assert.Contains("label \"38 results\"", Text);
            Do("more");
            Assert.Contains("list 38 items:", Text);

            Tap("button <MagnifyingGlass>");
            Do($"type {Number("entry \"e\"")} star");
            Assert.Contains("label \"6 results\"", Text);
            Assert.Contains("list 6 items:", Text);
            Assert.Equal(6, Count("label \"[A-Z ]*STAR"));

            Tap("button <MagnifyingGlass>");
            Tap("button \"〈\"");
            Assert.Contains("button <Bars>", Text);
            Assert.DoesNotContain("entry", Text);
        }

        [Fact]
        public void FlyoutButton_OpensTheFlyout()
        {
            Start();
            Do("open Movies/TopRated");
            Tap("button <Bars>");
            Assert.Contains("flyout:", Text);
        }

        [Fact]
        public void MoviePage_ShowsTheMovie_AndOpensCastTrailersAndRelatedMovies()
        {
            Start();
            Do("open Movies/Popular");
            Tap("BLUE COMET DINER");
            Assert.StartsWith("=== MoviePage", Header);
            Assert.Contains("label \"Blue Comet Diner\"", Text);
            Assert.Contains("label \"Fantasy\"", Text);
            Assert.Contains("label \"Aria Starling\"", Text);
            Assert.Contains("label \"Trailer", Text);
            // genres, cast, trailers, recommendations, and similar: one film of the same leading genre
            Assert.Equal(new[] { 2, 5, 1, 17, 1 }, ListSizes());
            Assert.Matches(@"list 1 items:\n.*\n.*\n\s*image \S+/1z0shz\.jpg", Text);

            Tap("label \"Aria Starling\"");
            Assert.StartsWith("=== PersonPage", Header);
            Assert.Contains("label \"Aria Starling\"", Text);
            Do("back");
            Assert.StartsWith("=== MoviePage", Header);

            Tap("youtube.com");
            Assert.Matches(@"opened https://www\.youtube\.com/watch\?v=\w+", Text);

            Tap("<MagnifyingGlass>");
            Assert.StartsWith("=== MoviePage", Header);
            Assert.DoesNotContain("label \"Blue Comet Diner\"", Text);
            Tap("button \"\"");
            Assert.Contains("label \"Blue Comet Diner\"", Text);
        }

        [Fact]
        public void Favourite_TogglesAndIsKeptAcrossRestart()
        {
            Start();
            Do("open Movies/Popular");
            Tap("BLUE COMET DINER");
            Assert.DoesNotContain("(checked)", Text);
            Tap("button \"\"", 1);
            Assert.Contains("(checked)", Text);

            Start();
            Do("open Movies/Popular");
            Tap("BLUE COMET DINER");
            Assert.Contains("button \"\" (checked)", Text);
            Tap("button \"\" (checked)");
            Assert.DoesNotContain("(checked)", Text);
        }
    }
}
