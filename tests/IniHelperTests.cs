/*
 * Runs the settings-file helper through defaults, booleans, non-ASCII names and deletion on a file
 * that Ui.Run starts empty. Keys written early are checked again after each deletion to show that
 * only the named key or section went.
 */
using Xunit;

namespace Avatar.Tests
{
    public class IniHelperTests
    {
        [Fact]
        public void ReadsDefaultsBooleansAndDeletesKeysAndSections()
        {
            Ui.Run(ui =>
            {
                Assert.Equal("def", IniHelper.GetString("Main", "Missing", "def"));
                Assert.Equal(7, IniHelper.GetInt("Main", "Missing", 7));

                IniHelper.WriteString("Main", "Flag", "1");
                IniHelper.WriteBoolean("Main", "Other", true);
                // A 1 written as a string reads as false, not as the default true.
                Assert.False(IniHelper.GetBoolean("Main", "Flag", true));
                // Section and key names are matched without regard to case.
                Assert.True(IniHelper.GetBoolean("main", "OTHER"));

                IniHelper.DeleteKey("Main", "Flag");
                Assert.Equal("gone", IniHelper.GetString("Main", "Flag", "gone"));
                Assert.True(IniHelper.GetBoolean("Main", "Other"));

                IniHelper.WriteString("音效", "按钮", "1主持笑声.mp3");
                Assert.Equal("1主持笑声.mp3", IniHelper.GetString("音效", "按钮"));
                IniHelper.ClearSection("音效");
                Assert.Equal("", IniHelper.GetString("音效", "按钮"));
                Assert.True(IniHelper.GetBoolean("Main", "Other"));

                IniHelper.ClearAllSection();
                Assert.Equal("gone", IniHelper.GetString("Main", "Other", "gone"));
            });
        }
    }
}
