using Xunit;

namespace MoviePedia.Tests
{
    public class PersonTests : AppTest
    {
        [Fact]
        public void PopularPeople_LoadAndPageUntilTheLast()
        {
            Start();
            Do("open People/Popular");
            Assert.Contains("label \"Popular People\"", Text);
            Assert.Contains("label \"28 items\"", Text);
            Assert.Contains("list 20 items:", Text);
            Assert.Matches("label \"Popularity [0-9.]+\"", Text);
            Do("more");
            Assert.Contains("list 28 items:", Text);
        }

        [Fact]
        public void Search_LoadsMatchingPeople()
        {
            Start();
            Do("open People/Search");
            Tap("button <MagnifyingGlass>");
            Do($"type {Number("(Search here)")} star");
            Assert.Contains("label \"4 results\"", Text);
            Assert.Contains("list 4 items:", Text);
        }

        [Fact]
        public void PersonPage_ShowsImagesAndRoles_AndARoleOpensItsMovie()
        {
            Start();
            Do("open People/Popular");
            TapBelow("- item 1");
            Assert.StartsWith("=== PersonPage", Header);
            Assert.Contains("label \"Popularity ", Text);
            // images (the profile first), then the movie roles
            Assert.Equal(new[] { 2, 3 }, ListSizes());
            Assert.Matches(@"list 2 items:\n.*\n\s*image \S+/kxwnre\.jpg\n.*\n\s*image \S+/k8pk3y\.jpg", Text);

            Tap("tap Image");
            Assert.StartsWith("=== MoviePage", Header);
        }
    }
}
