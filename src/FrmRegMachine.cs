/*
 * Runs the registration dialog. On load it fills in the machine code and any saved license, and
 * each change to the license box re-runs RegImageTips, which switches the dialog between a
 * registered look and a trial look. The trial look shows the remaining days, blinks them on the
 * timer and relabels the exit button; unless ALLHelper.IsLoveDollars is set, exiting with zero
 * days left ends the process. A confirmed valid license is saved and logged through the shared
 * RegHistory fields. A hidden right-click menu, unlocked by a dynamic password typed into the
 * license box, toggles database encryption and keeps ALLHelper.IsDBPwdEmpty and the INI Developer
 * entry in step.
 */
using System;
using System.Windows.Forms;
using Avatar.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmRegMachine : XtraForm
    {
        #region 实例变量

        #endregion

        #region 实例属性

        #endregion

        #region 构造方法

        public FrmRegMachine()
        {
            InitializeComponent();
        }

        #endregion

        #region 实例事件

        private void FrmRegMachine_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("注册软件-{0}/{1}/{2}", AHelper.SOFTNAME, App.COMPILE1, App.VERSION);

            this.lblDifferent.Text = AHelper.TRIAL;
            this.txtMachine.Text = RegMachineHelper.GetMachine();                // 设置机器码
            this.txtUserLicense.Text = RegMachineHelper.GetSavedLicense();       // 设置已经注册成功的注册码

            // Sets the registered or trial look for the loaded license before the user types
            // anything.
            RegImageTips();

            // The value is upper-cased before comparing, so the "Devuser" written by the decrypt
            // branch below matches. A missing key gives "" and therefore false.
            ALLHelper.IsDBPwdEmpty = IniHelper.GetString("Main", "Developer", "").ToUpper() == "DEVUSER";
            // The caption offers the toggle opposite to the flag, the same pairing that
            // barBtnEncrypt_ItemClick keeps after each switch. The red license label is the
            // visible marker that the flag is set.
            if (ALLHelper.IsDBPwdEmpty)
            {
                barBtnEncrypt.Caption = "+++加密数据库+++";
                lblLicense.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                barBtnEncrypt.Caption = "---解密数据库---";
                lblLicense.ForeColor = System.Drawing.Color.Empty;
            }
        }

        private void RegImageTips()
        {
            // Trimming keeps spaces around a pasted license from failing the check; btnReg_Click
            // trims the same way.
            string userLicense = txtUserLicense.Text.Trim();
            if (RegMachineHelper.CheckInputLicense(userLicense))
            {
                btnReg.Enabled = true;
                picSuccess.Visible = true;
                picWrong.Visible = false;
                txtUserLicense.ForeColor = System.Drawing.Color.Green;
                btnExit.Text = "关闭界面";
                lblRemainingCaption.Visible = false;
                lblRemainingTrialDays.Visible = false;
                lblDifferent.Visible = false;
                timer1.Enabled = false;
            }
            else
            {
                // Only the trial branch refreshes the day count. btnExit_Click later parses this
                // label, so it must hold an integer.
                lblRemainingTrialDays.Text = AuthHelper.GetTrialDays().ToString();
                btnReg.Enabled = false;
                picSuccess.Visible = false;
                picWrong.Visible = true;
                txtUserLicense.ForeColor = System.Drawing.Color.Red;
                btnExit.Text = "继续试用";
                lblRemainingCaption.Visible = true;
                lblRemainingTrialDays.Visible = true;
                lblDifferent.Visible = true;
                // Starts the blink; the valid branch stops it so the hidden label stays hidden.
                timer1.Enabled = true;
            }
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            string userLicense = txtUserLicense.Text.Trim();
            if (RegMachineHelper.CheckInputLicense(userLicense))
            {
                this.Hide();
                RegMachineHelper.SaveInputLicense(userLicense);
                // The static RegHistory fields are filled before the helper calls that follow.
                RegHistory.Id = GuidHelper.NewGuid(true);
                RegHistory.CreateDate = DateTime.Now;
                RegHistory.Machine = txtMachine.Text;
                RegHistory.License = userLicense;
                RegMachineHelper.GetSystemInfo();
                RegMachineHelper.AddRegHistoryTable();
                RegMachineHelper.AddRegHistory();
            }
            else
            {
                MB.Error("注册码不正确，请重新输入！");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // A count of zero or below ends the whole process with Environment.Exit instead of
            // only closing this dialog.
            if (!ALLHelper.IsLoveDollars && Convert.ToInt32(lblRemainingTrialDays.Text) <= 0)
            {
                MB.Info("试用时间已结束，如需继续使用请购买注册码！\n感谢您支持中国共享软件伟大事业，谢谢！！！");
                if (RegHistory.ComputerName.ToUpper() != "DEVUSER") SystemHelper.OpenUrl("https://vendor-shop.example/");
                Environment.Exit(0);
            }
            else
            {
                // Comparing against the trial caption set by RegImageTips tells whether the dialog
                // is in trial mode.
                if (btnExit.Text == "继续试用" && RegHistory.ComputerName.ToUpper() != "DEVUSER") SystemHelper.OpenUrl("https://vendor-shop.example/");
                this.Close();
            }
        }

        private void lblCopyMachineID_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(this.txtMachine.Text);
            MB.Info("已成功复制【机器码】到剪贴板\n\n请把【机器码】发给客服以获取【注册码】");
        }

        private void FrmRegMachine_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the focused editor does. Escape
            // then takes the same path as the exit button, including the zero-day exit.
            if (e.KeyCode != Keys.Escape) return;

            btnExit_Click(sender, e);
        }

        private void txtUserLicense_TextChanged(object sender, EventArgs e)
        {
            RegImageTips();
        }

        private void picQQ_Click(object sender, EventArgs e)
        {
            SystemHelper.OpenUrl(string.Format(ALLHelper.URL_CONTACT_QQ, "10000001"));
        }

        private void picWangwang_Click(object sender, EventArgs e)
        {
            SystemHelper.OpenUrl(string.Format(ALLHelper.URL_CONTACT_WANG, "vendor-support"));
        }

        private void picWrong_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null clipboard result into "", so an empty clipboard fails
            // the length test. A length of 19 fits four groups of four characters plus three
            // dashes, as in "XXXX-XXXX-XXXX-XXXX". Assigning the text raises TextChanged, which
            // re-runs the check.
            var copyText = Convert.ToString(Clipboard.GetData("Text"));
            if (copyText.Length == 19) txtUserLicense.Text = copyText;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With a 500 ms interval, the day count is shown for half a second and hidden for half
            // a second.
            this.lblRemainingTrialDays.Visible = !this.lblRemainingTrialDays.Visible;
        }

        private void lblLicense_MouseUp(object sender, MouseEventArgs e)
        {
            // MousePosition is in screen coordinates, which ShowPopup expects.
            if (e.Button == MouseButtons.Right && DESHelper.CheckDynamicPassword(txtUserLicense.Text))
            {
                barBtnEncrypt.Visibility = BarItemVisibility.Always;
                pmDeveloper.ShowPopup(MousePosition);
            }
        }

        private void barBtnEncrypt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The password is checked again because the license box may have changed since the
            // menu opened.
            if (!DESHelper.CheckDynamicPassword(txtUserLicense.Text))
            {
                MB.Error("密码错误");
                return;
            }

            // In each branch the flag holds the pre-toggle state while DBHelper runs and is
            // flipped afterward. The INI entry is then written so the next load reads the new
            // state: "" gives false and "Devuser" gives true.
            if (barBtnEncrypt.Caption == "+++加密数据库+++")
            {
                barBtnEncrypt.Caption = "---解密数据库---";
                lblLicense.ForeColor = System.Drawing.Color.Empty;
                ALLHelper.IsDBPwdEmpty = true;
                DBHelper.EncryptSQLite();
                ALLHelper.IsDBPwdEmpty = false;
                IniHelper.WriteString("Main", "Developer", "");
            }
            else
            {
                barBtnEncrypt.Caption = "+++加密数据库+++";
                lblLicense.ForeColor = System.Drawing.Color.Red;
                ALLHelper.IsDBPwdEmpty = false;
                DBHelper.DecryptSQLite();
                ALLHelper.IsDBPwdEmpty = true;
                IniHelper.WriteString("Main", "Developer", "Devuser");
            }
        }

        private void barBtnHardware_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened non-modally, so this dialog stays usable.
            FrmHardware frm = new FrmHardware();
            frm.Show();
        }

        private void barBtnSqliteTool_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSqliteTool frm = new FrmSqliteTool();
            frm.Show();
        }

        #endregion

        #region 自定义方法

        #endregion
    }
}
