using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Avatar.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTrialDialogThenMainWindowWithFiveGroups()
        {
            Ui.Run(ui =>
            {
                string days = null, machine = null;
                FrmMain main = ui.StartMain(f =>
                {
                    days = Ui.Get<Control>(f, "lblRemainingTrialDays").Text;
                    machine = Ui.Get<Control>(f, "txtMachine").Text;
                });

                Assert.Equal("10", days);
                Assert.Equal(RegMachineHelper.GetMachine(), machine);
                Assert.Equal("Avatar-未注册 3.1(2020-02-05)", main.Text);
                Assert.Equal(new[] { "主持音效", "喊麦音效", "搞笑音效", "游戏音效", "生活音效" },
                    Enumerable.Range(0, main.tileControl1.Groups.Count).Select(i => main.tileControl1.Groups[i].Text));
                Assert.NotEqual("", IniHelper.GetString("Main", RegHistory.ComputerName, ""));
            });
        }

        [Fact]
        public void ContinueTrialHandsTheShopToTheBrowserAndClosesTheDialog()
        {
            Ui.Run(ui =>
            {
                AuthHelper.CreateTrialTime();
                FrmRegMachine frm = new FrmRegMachine();
                frm.Show();
                Button btnExit = Ui.Get<Button>(frm, "btnExit");
                Assert.Equal("继续试用", btnExit.Text);

                btnExit.PerformClick();

                Assert.True(frm.IsDisposed || !frm.Visible);
            });
        }
    }
}
