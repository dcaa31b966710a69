using System.Linq;
using Android.OS;
using MoviePedia.Themes;
using Xamarin.Forms;
using Xunit;

namespace MoviePedia.Tests
{
    public class SettingsTests : AppTest
    {
        [Fact]
        public void Defaults_EnglishDarkAndLeftToRight()
        {
            Start();
            Assert.Contains("(LTR, background #FF121212)", Header);
            Do("menu");
            Tap("label \"Settings\"");
            Assert.StartsWith("=== SettingPage", Header);
            Assert.Contains("picker: English* | العربية", Text);
            Assert.Contains("switch on", Text);
            Assert.Equal(1, Themes<DarkTheme>());
        }

        [Fact]
        public void SavingArabicAndLight_AppliesAtOnce_SurvivesRestart_AndEnglishReturnsToLeftToRight()
        {
            Start();
            Do("menu");
            Tap("label \"Settings\"");
            Do($"pick {Number("picker:")} العربية");
            Do($"toggle {Number("switch on")}");
            Tap("button \"Save\"");

            Assert.Contains("(RTL, background #FFFFFFFF)", Header);
            Assert.Contains("label \"الإعدادات\"", Text);
            Assert.Equal(1, Themes<LightTheme>());
            Assert.Equal(0, Themes<DarkTheme>());
            Assert.Equal(Color.White, MainLooper.Invoke(() => (Color)Application.Current.Resources["Gray-Bg"]));

            Start();
            Assert.Contains("(RTL, background #FFFFFFFF)", Header);
            Do("open Movies/Popular");
            Assert.Contains("label \"←\"", Text);
            Do("menu");
            Assert.Contains("label \"أفلام\"", Text);
            Tap("label \"الإعدادات\"");
            Assert.Contains("picker: English | العربية*", Text);
            Assert.Contains("switch off", Text);

            Do($"pick {Number("picker:")} English");
            Tap("button \"حفظ\"");
            Assert.Contains("(LTR, background #FFFFFFFF)", Header);
            Assert.Contains("label \"Settings\"", Text);
            Do("back");
            Assert.Contains("label \"→\"", Text);
        }

        private static int Themes<T>() =>
            MainLooper.Invoke(() => Application.Current.Resources.MergedDictionaries.OfType<T>().Count());
    }
}
