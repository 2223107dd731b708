/*
 * Runs a sound-effect board. Each tile's Tag names an audio file in the 音效文件 folder beside the
 * executable, and clicking the tile or pressing its hotkey plays that file through BASSHelper.
 * Load merges per-tile settings from the ini file, restores the saved tile layout, reads hotkeys
 * out of tile captions and registers them with ids taken from the tile names. WndProc turns hotkey
 * messages back into ini lookups, so the ini entries that Load writes must exist before any hotkey
 * can play a sound.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        public static FrmMain Instance;

        public FrmMain()
        {
            // FrmItem and FrmSetting reach tileControl1 through Instance.
            Instance = this;
            InitializeComponent();
            // Width and height come from the ini file and fall back to the designer size.
            // FrmMain_FormClosing writes the same two keys back.
            this.Width = IniHelper.GetInt("Main", "FormWidth", this.Width);
            this.Height = IniHelper.GetInt("Main", "FormHeihgt", this.Height);
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            CtrlHelper.SetBarManager(barManager1);
            // Runs first in Load, so an unregistered start blocks the rest of Load until the
            // registration dialog is closed.
            CheckLoveDollars();
            string itemText = "";
            //客户自定义tileItem Tag(音效文件),Form加载时优先取配置不为空的值。若配置值为空，则将设计器中的Tag值写到Ini中（只会写一次）
            for (int i = 0; i < tileControl1.Groups.Count; i++)
            {
                for (int j = 0; j < tileControl1.Groups[i].Items.Count; j++)
                {
                    // The ini value wins when it is non-empty. Otherwise the designer Tag is
                    // written out, so every tile ends up with a "Main" entry keyed by its name,
                    // which WndProc later reads.
                    itemText = IniHelper.GetString("Main", tileControl1.Groups[i].Items[j].Name, "");
                    if (!string.IsNullOrEmpty(itemText))
                        tileControl1.Groups[i].Items[j].Tag = itemText;
                    else
                        IniHelper.WriteString("Main", tileControl1.Groups[i].Items[j].Name, Convert.ToString(tileControl1.Groups[i].Items[j].Tag));
                }
            }
            //客户自定义tileItem BackColor和ForeColor
            for (int i = 0; i < tileControl1.Groups.Count; i++)
            {
                for (int j = 0; j < tileControl1.Groups[i].Items.Count; j++)
                {
                    // Colours are read from the keys "<tileName>.BackColor" and
                    // "<tileName>.ForeColor" as HTML colour strings.
                    tileControl1.Groups[i].Items[j].AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml(IniHelper.GetString("Main", tileControl1.Groups[i].Items[j].Name + ".BackColor", ""));
                    tileControl1.Groups[i].Items[j].AppearanceItem.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml(IniHelper.GetString("Main", tileControl1.Groups[i].Items[j].Name + ".ForeColor", ""));
                }
            }
            BASSHelper.BassInit(-1, 44100, Un4seen.Bass.BASSInit.BASS_DEVICE_LATENCY, Handle);
            BASSHelper.tmrBASS = new Un4seen.Bass.BASSTimer(50);

            // The saved layout is applied before hotkeys are parsed, so hotkey captions come from
            // whatever Text the restore leaves on each tile.
            if (System.IO.File.Exists(Application.StartupPath + @"\Layout\style.xml"))
                tileControl1.RestoreLayoutFromXml(Application.StartupPath + @"\Layout\style.xml");

            string strText = "";
            string strHotkey = "";
            for (int i = 0; i < tileControl1.Groups.Count; i++)
            {
                for (int j = 0; j < tileControl1.Groups[i].Items.Count; j++)
                {
                    strText = tileControl1.Groups[i].Items[j].Text;
                    if (strText.IndexOf("[") == -1)
                    {
                        continue;
                    }
                    else
                    {
                        // For a caption such as "Laugh [Ctrl+F2]" this yields "Ctrl+F2", which the
                        // split below turns into the Ctrl modifier and the key F2.
                        strHotkey = StringHelper.GetBetweenString(strText, "[", "]");
                    }

                    string[] strAryHotkey = strHotkey.Split('+');
                    int modifiers = 0;
                    Keys key = Keys.None;
                    KeysConverter kc = new KeysConverter();
                    // Each "+"-separated part is either a modifier name or a key name that
                    // KeysConverter must parse. Key names are OR-ed together into one key value.
                    // A caption whose brackets name no key gets no hotkey; the load goes on.
                    try
                    {
                        foreach (string item in strAryHotkey)
                        {
                            if (item.Trim() == "Ctrl")
                                modifiers += (int)HotKeyHelper.KeyModifiers.Ctrl;
                            else if (item.Trim() == "Alt")
                                modifiers += (int)HotKeyHelper.KeyModifiers.Alt;
                            else if (item.Trim() == "Shift")
                                modifiers += (int)HotKeyHelper.KeyModifiers.Shift;
                            else
                                key |= (Keys)kc.ConvertFromString(item.Trim());
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // The hotkey id is the number in the tile name, so tileItem37 registers id 37.
                    // WndProc receives that id in WParam, and FormClosing frees ids 1 to 100.
                    HotKeyHelper.RegisterHotKey(this.Handle, Convert.ToInt32(tileControl1.Groups[i].Items[j].Name.Replace("tileItem", "")), modifiers, key);
                }
            }
            // Volume defaults to 80 on the 0–100 track bar and is pushed to BASSHelper before any
            // sound plays.
            barEditVolume.EditValue = IniHelper.GetInt("Main", "Volume", 80);
            BASSHelper.Volume = (int)barEditVolume.EditValue;
            barToggleTopMost.Checked = IniHelper.GetBoolean("Main", "TopMost", true);
            this.TopMost = barToggleTopMost.Checked;
            ApplyTileSetting();
        }

        /// <summary>
        /// 按 Config.ini 设置按钮的布局、方向、行数和大小，FrmSetting 保存后也调用
        /// </summary>
        public void ApplyTileSetting()
        {
            // A stored value of 0 selects Default layout and Horizontal orientation, and any other
            // value selects Adaptive or Vertical. The defaults of 10 rows and size 45 match the
            // designer values.
            if (IniHelper.GetInt("Main", "LayoutMode", 0) == 0)
                tileControl1.LayoutMode = TileControlLayoutMode.Default;
            else
                tileControl1.LayoutMode = TileControlLayoutMode.Adaptive;
            if (IniHelper.GetInt("Main", "Orientation", 0) == 0)
                tileControl1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            else
                tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            tileControl1.RowCount = IniHelper.GetInt("Main", "RowCount", 10);
            tileControl1.ItemSize = IniHelper.GetInt("Main", "ItemSize", 45);
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // AHelper.IsFirstLoad is set only while the right-click handler fills FrmItem's
            // fields. While it is true, closing skips saving the layout and size and skips
            // unregistering hotkeys.
            if (AHelper.IsFirstLoad)
                return;
            if (!System.IO.Directory.Exists(Application.StartupPath + @"\Layout"))
                System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Layout");
            tileControl1.SaveLayoutToXml(Application.StartupPath + @"\Layout\style.xml");
            IniHelper.WriteInt("Main", "FormWidth", this.Width);
            IniHelper.WriteInt("Main", "FormHeihgt", this.Height);
            // Covers every id Load can register from the names tileItem1 to tileItem100. Ids that
            // were never registered are passed as well.
            for (int intKey = 1; intKey <= 100; intKey++)
                HotKeyHelper.UnregisterHotKey(this.Handle, intKey);
        }
        public void CheckLoveDollars()
        {
            // Stores the result in a shared flag and puts the registered or unregistered state in
            // the title. If unregistered, it shows FrmRegMachine modally.
            ALLHelper.IsLoveDollars = RegMachineHelper.CheckRegResult();
            if (ALLHelper.IsLoveDollars)
            {
                this.Text = string.Format("{0}-已注册 {1}({2})", AHelper.SOFTNAME, "3.1", "2020-02-05");
            }
            else
            {
                this.Text = string.Format("{0}-未注册 {1}({2})", AHelper.SOFTNAME, "3.1", "2020-02-05");
                FrmRegMachine frm = new FrmRegMachine();
                frm.ShowDialog();
            }
        }
        protected override void WndProc(ref Message m)
        {
            // Message 786 is handled as a hotkey press and is not passed to base.WndProc. Every
            // other message goes to the base handler.
            if (m.Msg == 786)
            {
                // Looks up the file name stored under "tileItem<id>", not the tile's current Tag,
                // so a hotkey plays what the ini holds. An empty entry or a missing file plays
                // nothing.
                string soundItemText = IniHelper.GetString("Main", "tileItem" + m.WParam.ToString(), "");
                string strSoundFilePath = string.Format(@"{0}\音效文件\{1}", Application.StartupPath, soundItemText);
                if (string.IsNullOrEmpty(soundItemText))
                    return;
                if (!System.IO.File.Exists(strSoundFilePath))
                    return;

                BASSHelper.FilePath = strSoundFilePath;
                BASSHelper.CreateStream();
                BASSHelper.Play(true);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        private void tileControl1_ItemClick(object sender, TileItemEventArgs e)
        {
            // A null or empty Tag, or a file that is missing from the 音效文件 folder, returns without
            // touching the current stream.
            string soundItemText = Convert.ToString(e.Item.Tag);
            string strSoundFilePath = string.Format(@"{0}\音效文件\{1}", Application.StartupPath, soundItemText);
            if (string.IsNullOrEmpty(soundItemText))
                return;
            if (!System.IO.File.Exists(strSoundFilePath))
                return;

            BASSHelper.FilePath = strSoundFilePath;
            BASSHelper.CreateStream();
            BASSHelper.Play(true);
        }

        private void tileControl1_RightItemClick(object sender, TileItemEventArgs e)
        {
            // TopMost is cleared while the modal editor is open and restored afterwards. The same
            // pattern wraps the settings and registration dialogs.
            bool blnTopMostTag = this.TopMost;
            this.TopMost = false;
            FrmItem frm = new FrmItem();
            AHelper.IsFirstLoad = true;
            frm.txtGroupName.Text = e.Item.Group.Name;
            frm.txtGroupText.Text = e.Item.Group.Text;
            if (e.Item.Text.IndexOf("[") != -1)
            {
                // For "Laugh [Ctrl+F2]", txtHotkey gets "Ctrl+F2" and txtItemText gets "Laugh"
                // once the bracketed part is removed and the rest is trimmed.
                frm.txtHotkey.Text = StringHelper.GetBetweenString(e.Item.Text, "[", "]").Trim();
                frm.txtItemText.Text = e.Item.Text.Replace("[" + frm.txtHotkey.Text + "]", "").Trim();
            }
            else
            {
                frm.txtItemText.Text = e.Item.Text.Trim();
            }

            // Maps sizes to radio indexes: Wide is 0, Small is 1, Medium is 2 and Large is 3. Any
            // other size leaves the editor's default selection.
            switch (e.Item.ItemSize)
            {
                case TileItemSize.Wide:
                    frm.rgrpItemSize.SelectedIndex = 0;
                    break;
                case TileItemSize.Small:
                    frm.rgrpItemSize.SelectedIndex = 1;
                    break;
                case TileItemSize.Medium:
                    frm.rgrpItemSize.SelectedIndex = 2;
                    break;
                case TileItemSize.Large:
                    frm.rgrpItemSize.SelectedIndex = 3;
                    break;
            }
            frm.txtItemName.Text = e.Item.Name;
            frm.txtSoundPath.Text = Convert.ToString(e.Item.Tag);
            frm.ceBackColor.Color = e.Item.AppearanceItem.Normal.BackColor;
            frm.ceForeColor.Color = e.Item.AppearanceItem.Normal.ForeColor;
            // The flag is cleared before ShowDialog, so it is true only while the fields above are
            // being filled.
            AHelper.IsFirstLoad = false;

            frm.ShowDialog();
            this.TopMost = blnTopMostTag;
        }
        private void barBtnSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool blnTopMostTag = this.TopMost;
            this.TopMost = false;

            FrmSetting frm = new FrmSetting();
            frm.ShowDialog();
            this.TopMost = blnTopMostTag;
        }
        private void barToggleTopMost_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The switch state applies at once and is saved, so Load restores it next time. The
            // default is on.
            this.TopMost = barToggleTopMost.Checked;
            IniHelper.WriteBoolean("Main", "TopMost", barToggleTopMost.Checked);
        }
        private void barBtnTaobao_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://soundshop.example/");
        }
        private void barBtnRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool blnTopMostTag = this.TopMost;
            this.TopMost = false;

            FrmRegMachine frm = new FrmRegMachine();
            frm.ShowDialog();
            this.TopMost = blnTopMostTag;
        }
        private void barBtnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            BASSHelper.Stop();
        }
        private void trackBarVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the track bar takes effect and is persisted immediately, with no
            // separate save step.
            BASSHelper.Volume = (int)barEditVolume.EditValue;
            IniHelper.WriteInt("Main", "Volume", (int)barEditVolume.EditValue);
        }
    }
}
