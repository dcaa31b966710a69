using System;
using Xunit;

namespace MoviePedia.Tests
{
    public class RefusedKeyTests : AppTest
    {
        protected override string ServerApiKey => "another-key";

        [Fact]
        public void RefusedKey_ShowsTheCredentialsErrorAlert()
        {
            Start();
            Assert.Contains("alert \"Credentials Error\": \"Invalid API key: You must be granted a valid key.\"", Text);
            Tap("] OK");
            Assert.DoesNotContain("alert", Text);
        }
    }

    public class FailedLoadTests : AppTest
    {
        [Fact]
        public void FailedLoad_ShowsThePopup_AndClosingItLeavesThePageUsable()
        {
            // Nothing listens on the discard port.
            Environment.SetEnvironmentVariable("TMDB_BASE_URL", "http://127.0.0.1:9");
            Start();
            Assert.Contains("popup:", Text);
            Assert.Contains("label \"Error\"", Text);
            Assert.DoesNotContain("busy", Text);

            Tap("button \"×\"");
            Assert.DoesNotContain("popup:", Text);
            Do("open People/Search");
            Assert.StartsWith("=== SearchPage", Header);
        }
    }
}
