/*
 * Checks the static language manager: texts and the language sign per chosen language, argument
 * filling in error messages, and what unknown keys return.
 */
using cashDESKlan;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// The named collection keeps these tests from running in parallel with each other while they
    /// switch the global language.
    /// </summary>
    [Collection("LanMgr")]
    public class LanMgrTests
    {
        [Theory]
        [InlineData(LanMgr.Type.German, "&Ja", "DE")]
        [InlineData(LanMgr.Type.English, "&Yes", "EN")]
        [InlineData(LanMgr.Type.Russian, "&Да", "RU")]
        public void TextsComeInTheChosenLanguage(LanMgr.Type type, string yes, string sign)
        {
            LanMgr.CreateInstance(type);
            try {
                Assert.Equal(yes, LanMgr.Text(LanMgr.Section.Button, 1));
                Assert.Equal(sign, LanMgr.Instance.Sign);
            }
            finally {
                // Restores German, so later tests see the language they expect.
                LanMgr.CreateInstance(LanMgr.Type.German);
            }
        }

        [Fact]
        public void ErrorMessageFillsItsArguments()
        {
            LanMgr.CreateInstance(LanMgr.Type.German);
            Assert.Equal("Interner Fehler [x].", LanMgr.ErrorMessage(110002, "x"));
        }

        [Fact]
        public void UnknownKeysSayTheyAreUndefined()
        {
            LanMgr.CreateInstance(LanMgr.Type.German);
            Assert.Contains("nicht definiert", LanMgr.Text(LanMgr.Section.Button, 99999));
            Assert.Contains("999999", LanMgr.ErrorText(999999));
            Assert.Null(LanMgr.TextArray(LanMgr.Section.LicFunction, 99));
        }
    }
}
