/*
 * Covers the trial countdown, the machine code and license checks, and the daily dynamic password.
 * The trial test writes the Main entry keyed by the computer name directly, encrypted with
 * DESHelper, to set an end time and read back the days left.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Avatar.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void TrialDaysCountDownFromTenAndEndAtZero()
        {
            Ui.Run(ui =>
            {
                AuthHelper.CreateTrialTime();
                Assert.Equal(10, AuthHelper.GetTrialDays());

                IniHelper.WriteString("Main", RegHistory.ComputerName, DESHelper.Encrypt(DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss")));
                // An end three days away counts as 3, and a second CreateTrialTime must not reset
                // it to 10.
                Assert.Equal(3, AuthHelper.GetTrialDays());
                AuthHelper.CreateTrialTime();
                Assert.Equal(3, AuthHelper.GetTrialDays());

                IniHelper.WriteString("Main", RegHistory.ComputerName, DESHelper.Encrypt(DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss")));
                // An end in the past gives 0 rather than a negative count.
                Assert.Equal(0, AuthHelper.GetTrialDays());

                IniHelper.WriteString("Main", RegHistory.ComputerName, "2099-01-01 00:00:00");
                // A plain, unencrypted far-future date still gives 0, so only an entry that
                // decrypts counts.
                Assert.Equal(0, AuthHelper.GetTrialDays());
            });
        }

        [Fact]
        public void TheMachineCodeHasItsFormAndWrongCodesAreRefused()
        {
            Ui.Run(ui =>
            {
                Assert.Matches(new Regex("^[0-9A-F]{8}-[0-9A-F]{8}$"), RegMachineHelper.GetMachine());
                Assert.False(RegMachineHelper.CheckInputLicense(""));
                Assert.False(RegMachineHelper.CheckInputLicense("1234-5678-9ABC-DEF0"));

                RegMachineHelper.SaveInputLicense("1234-5678-9ABC-DEF0");
                Assert.Equal("1234-5678-9ABC-DEF0", RegMachineHelper.GetSavedLicense());
                // The saved license reads back as typed but is stored under License1 in another
                // form.
                Assert.NotEqual("1234-5678-9ABC-DEF0", IniHelper.GetString("Main", "License1"));
                Assert.False(RegMachineHelper.CheckRegResult());

                AuthHelper.CreateTrialTime();
                FrmRegMachine frm = new FrmRegMachine();
                frm.Show();
                Control code = Ui.Get<Control>(frm, "txtUserLicense");
                // Both an empty code and a wrong one must disable registration and show the
                // wrong-code picture.
                foreach (string wrong in new[] { "", "1234-5678-9ABC-DEF0" })
                {
                    code.Text = wrong;
                    Assert.False(Ui.Get<Button>(frm, "btnReg").Enabled);
                    Assert.True(Ui.Get<PictureBox>(frm, "picWrong").Visible);
                }
            });
        }

        [Fact]
        public void TheDynamicPasswordIsTodaysOnly()
        {
            Assert.True(DESHelper.CheckDynamicPassword(DESHelper.GetDynamicPassword()));
            Assert.False(DESHelper.CheckDynamicPassword("00000000"));
            // Input that is not Base64 surfaces as a FormatException from Decrypt.
            Assert.Throws<FormatException>(() => DESHelper.Decrypt("not base64!"));
        }
    }
}
