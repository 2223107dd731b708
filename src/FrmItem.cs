/*
 * Edits one tile of the main window's tile control as the user types. Each change handler does
 * nothing while AHelper.IsFirstLoad is set. Otherwise it finds the tile in
 * FrmMain.Instance.tileControl1 by the group name and item name held in txtGroupName and
 * txtItemName, and writes the new caption, size, colors or sound tag to it. Colors and the chosen
 * sound file name are also saved to the "Main" INI section, keyed by the item name. The hotkey box
 * only builds a text such as "Ctrl + K". The box's button registers or unregisters that hotkey
 * against the main window handle. Every lookup depends on the two name fields, so they must hold
 * an existing group and item name whenever IsFirstLoad is false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// The editors are public fields, so code outside the form can read and preload them.
    /// KeyPreview, set in InitializeComponent, sends every key to FrmItem_KeyDown first.
    /// </summary>
    public class FrmItem : XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        public TextEdit txtItemText;
        public ButtonEdit txtSoundPath;
        public TextEdit txtGroupText;
        public SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        public TextEdit txtItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        public TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The order of the radio items set in InitializeComponent must match the case numbers in
        /// rgrpItemSize_SelectedIndexChanged.
        /// </summary>
        public RadioGroup rgrpItemSize;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        public ColorEdit ceBackColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        public ColorEdit ceForeColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// This box is read-only, so its text comes only from txtHotkey_KeyDown and
        /// txtHotkey_KeyUp.
        /// </summary>
        public ButtonEdit txtHotkey;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private IContainer components = null;

        public FrmItem()
        {
            this.InitializeComponent();
        }

        private void FrmItem_Load(object sender, EventArgs e)
        {
            this.txtSoundPath.Focus();
        }

        private void FrmItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is true, Esc closes the form from any editor. The hotkey handlers
            // skip Escape, so it is never recorded as a hotkey.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void txtGroupText_EditValueChanged(object sender, EventArgs e)
        {
            if (!AHelper.IsFirstLoad)
            {
                // This edit changes the caption of the whole group, not of the tile.
                FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Text = this.txtGroupText.Text;
                FrmMain.Instance.tileControl1.Refresh();
            }
        }

        private void rgrpItemSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!AHelper.IsFirstLoad)
            {
                // Index 0 is Wide, 1 is Small, 2 is Medium and 3 is Large, matching the radio item
                // order. Any other index, such as -1 when nothing is selected, changes no size but
                // still refreshes the control.
                switch (this.rgrpItemSize.SelectedIndex)
                {
                    case 0:
                        FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].ItemSize = TileItemSize.Wide;
                        break;

                    case 1:
                        FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].ItemSize = TileItemSize.Small;
                        break;

                    case 2:
                        FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].ItemSize = TileItemSize.Medium;
                        break;

                    case 3:
                        FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].ItemSize = TileItemSize.Large;
                        break;
                }
                FrmMain.Instance.tileControl1.Refresh();
            }
        }

        private void txtItemText_EditValueChanged(object sender, EventArgs e)
        {
            if (!AHelper.IsFirstLoad)
            {
                string txt = this.txtItemText.Text;
                // The caption gets the hotkey on a second line, e.g. "Boom" with "Ctrl + K" gives
                // "Boom\r[Ctrl + K]". A blank or whitespace-only hotkey leaves the caption alone.
                // txtHotkey_EditValueChanged builds the same text, so change both together.
                if (this.txtHotkey.Text.Trim().Length > 0)
                {
                    txt = txt + "\r" + "[" + this.txtHotkey.Text + "]";
                }
                FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].Text = txt;
                FrmMain.Instance.tileControl1.Refresh();
            }
        }

        private void ceBackColor_EditValueChanged(object sender, EventArgs e)
        {
            if (!AHelper.IsFirstLoad)
            {
                FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].AppearanceItem.Normal.BackColor = this.ceBackColor.Color;
                // The key is the item name plus ".BackColor". ColorTranslator.ToHtml stores a
                // named color as its name, e.g. "Red", and any other color as a "#RRGGBB" string.
                IniHelper.WriteString("Main", this.txtItemName.Text + ".BackColor", ColorTranslator.ToHtml(this.ceBackColor.Color));
            }
        }

        private void ceForeColor_EditValueChanged(object sender, EventArgs e)
        {
            if (!AHelper.IsFirstLoad)
            {
                FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].AppearanceItem.Normal.ForeColor = this.ceForeColor.Color;
                // Same scheme as the back color, under the ".ForeColor" key.
                IniHelper.WriteString("Main", this.txtItemName.Text + ".ForeColor", ColorTranslator.ToHtml(this.ceForeColor.Color));
            }
        }

        private void txtSoundPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The folder sits under the startup directory and is created if missing, so the dialog
            // always has a folder to open in.
            string soundFilePath = Path.Combine(Application.StartupPath, "音效文件");
            if (!Directory.Exists(soundFilePath))
            {
                Directory.CreateDirectory(soundFilePath);
            }
            this.openFileDialog1.InitialDirectory = soundFilePath;
            // Clearing the name stops the dialog from suggesting the designer default or the
            // previous pick.
            this.openFileDialog1.FileName = "";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // This is a text prefix test on the full path. A file inside the folder or any
                // subfolder passes. Any file elsewhere is refused, and the folder is opened so the
                // user can copy the file in.
                if (this.openFileDialog1.FileName.IndexOf(soundFilePath) != 0)
                {
                    MB.Info("音效文件必须存放在软件目录下：" + "音效文件");
                    SystemHelper.OpenFolder(soundFilePath);
                    return;
                }
                else
                {
                    FileInfo file = new FileInfo(this.openFileDialog1.FileName);
                    // Only the bare file name, not the full path, is kept in the box, the INI
                    // entry and the tile Tag.
                    this.txtSoundPath.Text = file.Name;
                    // Setting the caption fires txtItemText_EditValueChanged, which updates the
                    // tile, e.g. "boom.wav" gives "boom", and "boom" stays "boom".
                    this.txtItemText.Text = Path.GetFileNameWithoutExtension(file.Name);
                    // Unlike the color entries, the sound entry uses the item name alone as its
                    // key.
                    IniHelper.WriteString("Main", this.txtItemName.Text, file.Name);
                    FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].Tag = file.Name;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The whole text is rebuilt on each key down, and modifiers always come out in the order
        /// Ctrl, Alt, Shift.
        /// </summary>
        private void txtHotkey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
            {
                StringBuilder sb = new StringBuilder();
                if (e.Modifiers != Keys.None)
                {
                    if (e.Control)
                    {
                        sb.Append("Ctrl + ");
                    }
                    if (e.Alt)
                    {
                        sb.Append("Alt + ");
                    }
                    if (e.Shift)
                    {
                        sb.Append("Shift + ");
                    }
                }
                // Accepts PageUp through the Down arrow, A–Z and F1–F12 as they are.
                // Digits become "D0".."D9" and drop the "D". Any other key adds nothing and leaves
                // a trailing "+", which KeyUp clears.
                if ((e.KeyCode < Keys.PageUp || e.KeyCode > Keys.Down) && (e.KeyCode < Keys.A || e.KeyCode > Keys.Z) && (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F12))
                {
                    if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                    {
                        // For example, "D7".Substring(1) gives "7".
                        sb.Append(e.KeyCode.ToString().Substring(1));
                    }
                }
                else
                {
                    // Appending the enum writes its name, e.g. "F5", "A" or "PageUp".
                    sb.Append(e.KeyCode);
                }
                // Each of these two assignments can raise txtHotkey_EditValueChanged, so the tile
                // caption is rewritten on every key press.
                this.txtHotkey.Text = "";
                this.txtHotkey.Text = sb.ToString();
            }
        }

        private void txtHotkey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
            {
                // Pressing Ctrl alone leaves "Ctrl + ", which trims to "Ctrl +" and ends in "+",
                // so the box is cleared. "Ctrl + K" stays as it is.
                string str = this.txtHotkey.Text.TrimEnd();
                if (str.Length >= 1)
                {
                    string strLast = str.Substring(str.Length - 1);
                    if (strLast == "+")
                    {
                        this.txtHotkey.Text = "";
                    }
                }
            }
        }

        private void txtHotkey_EditValueChanged(object sender, EventArgs e)
        {
            if (!AHelper.IsFirstLoad)
            {
                // Same caption rule as txtItemText_EditValueChanged, so editing either field gives
                // the same tile text.
                string txt = this.txtItemText.Text;
                if (this.txtHotkey.Text.Trim().Length > 0)
                {
                    txt = txt + "\r" + "[" + this.txtHotkey.Text + "]";
                }
                FrmMain.Instance.tileControl1.Groups[this.txtGroupName.Text].Items[this.txtItemName.Text].Text = txt;
                FrmMain.Instance.tileControl1.Refresh();
            }
        }

        private void txtHotkey_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // An empty box means remove the hotkey. Any other text is parsed and registered.
            if (this.txtHotkey.Text.Trim().Length == 0)
            {
                try
                {
                    // The hotkey id is the number left after removing "tileItem" from the item
                    // name, e.g. "tileItem12" gives 12. A name with other text makes
                    // Convert.ToInt32 throw, and the catch reports it.
                    HotKeyHelper.UnregisterHotKey(FrmMain.Instance.Handle, Convert.ToInt32(this.txtItemName.Text.Replace("tileItem", "")));
                    MB.Info("取消快捷键成功！");
                }
                catch (Exception ex)
                {
                    MB.Info("取消快捷键失败：" + ex.Message);
                }
            }
            else
            {
                try
                {
                    // "Ctrl + Shift + F5" splits into "Ctrl ", " Shift ", " F5". The modifier flags
                    // are Alt=1, Ctrl=2 and Shift=4, so this gives 6 with key F5. A key name that
                    // KeysConverter cannot parse is reported by the catch.
                    string[] keys = this.txtHotkey.Text.Split('+');
                    int modifiers = 0;
                    Keys key = Keys.None;
                    // KeysConverter turns each non-modifier piece of the text back into a Keys
                    // value.
                    KeysConverter kc = new KeysConverter();
                    foreach (string k in keys)
                    {
                        if (k.Trim() == "Ctrl")
                        {
                            modifiers += (int)HotKeyHelper.KeyModifiers.Ctrl;
                        }
                        else if (k.Trim() == "Alt")
                        {
                            modifiers += (int)HotKeyHelper.KeyModifiers.Alt;
                        }
                        else if (k.Trim() == "Shift")
                        {
                            modifiers += (int)HotKeyHelper.KeyModifiers.Shift;
                        }
                        else
                        {
                            // With one non-modifier piece, key is simply that key. Any further
                            // pieces are OR-ed into it.
                            key |= (Keys)kc.ConvertFromString(k.Trim());
                        }
                    }
                    // Registration uses the same id and window handle as the unregister branch, so
                    // one tile owns at most one id.
                    HotKeyHelper.RegisterHotKey(FrmMain.Instance.Handle, Convert.ToInt32(this.txtItemName.Text.Replace("tileItem", "")), modifiers, key);
                    MB.Info("设置快捷键成功！");
                }
                catch (Exception ex)
                {
                    MB.Info("设置快捷键失败：" + ex.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose, not from the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches every handler. txtHotkey, txtSoundPath, txtGroupName and
        /// txtItemName are read-only, and the two name rows show only in layout customization.
        /// btnClose is the AcceptButton, so Enter closes the form. Handlers attached here fire as
        /// soon as code sets editor values, which is why each one checks AHelper.IsFirstLoad.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItem));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtHotkey = new DevExpress.XtraEditors.ButtonEdit();
            this.ceForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.ceBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.rgrpItemSize = new DevExpress.XtraEditors.RadioGroup();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.txtGroupText = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtSoundPath = new DevExpress.XtraEditors.ButtonEdit();
            this.txtItemText = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtHotkey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ceForeColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ceBackColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.rgrpItemSize.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGroupName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtItemName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGroupText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSoundPath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtItemText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.txtHotkey);
            this.layoutControl1.Controls.Add(this.ceForeColor);
            this.layoutControl1.Controls.Add(this.ceBackColor);
            this.layoutControl1.Controls.Add(this.rgrpItemSize);
            this.layoutControl1.Controls.Add(this.txtGroupName);
            this.layoutControl1.Controls.Add(this.txtItemName);
            this.layoutControl1.Controls.Add(this.txtGroupText);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.txtSoundPath);
            this.layoutControl1.Controls.Add(this.txtItemText);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(393, 426);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.labelControl1.Appearance.ForeColor = Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(12, 0x147);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(360, 0x12);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "设置完快捷键后，需要点击右侧的绿色按钮才会生效！\r\n";
            this.txtHotkey.Location = new Point(0x4d, 0x129);
            this.txtHotkey.Name = "txtHotkey";
            this.txtHotkey.Properties.Appearance.BackColor = Color.White;
            this.txtHotkey.Properties.Appearance.Options.UseBackColor = true;
            editorButtonImageOptions1.Image = (Image) resources.GetObject("editorButtonImageOptions1.Image");
            this.txtHotkey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "设置", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.txtHotkey.Properties.ReadOnly = true;
            this.txtHotkey.Size = new Size(0x12e, 0x18);
            this.txtHotkey.StyleController = this.layoutControl1;
            this.txtHotkey.TabIndex = 6;
            this.txtHotkey.ButtonClick += new ButtonPressedEventHandler(this.txtHotkey_ButtonClick);
            this.txtHotkey.EditValueChanged += new EventHandler(this.txtHotkey_EditValueChanged);
            this.txtHotkey.KeyDown += new KeyEventHandler(this.txtHotkey_KeyDown);
            this.txtHotkey.KeyUp += new KeyEventHandler(this.txtHotkey_KeyUp);
            this.ceForeColor.EditValue = Color.Empty;
            this.ceForeColor.Location = new Point(0x4d, 0x109);
            this.ceForeColor.Name = "ceForeColor";
            this.ceForeColor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ceForeColor.Size = new Size(0x12e, 0x18);
            this.ceForeColor.StyleController = this.layoutControl1;
            this.ceForeColor.TabIndex = 5;
            this.ceForeColor.EditValueChanged += new EventHandler(this.ceForeColor_EditValueChanged);
            this.ceBackColor.EditValue = Color.Empty;
            this.ceBackColor.Location = new Point(0x4d, 0xe9);
            this.ceBackColor.Name = "ceBackColor";
            this.ceBackColor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ceBackColor.Size = new Size(0x12e, 0x18);
            this.ceBackColor.StyleController = this.layoutControl1;
            this.ceBackColor.TabIndex = 4;
            this.ceBackColor.EditValueChanged += new EventHandler(this.ceBackColor_EditValueChanged);
            this.rgrpItemSize.Location = new Point(0x4d, 0xc2);
            this.rgrpItemSize.MaximumSize = new Size(0, 0x1c);
            this.rgrpItemSize.Name = "rgrpItemSize";
            this.rgrpItemSize.Properties.Appearance.Font = new Font("Tahoma", 10f);
            this.rgrpItemSize.Properties.Appearance.Options.UseFont = true;
            this.rgrpItemSize.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "宽"), new RadioGroupItem(null, "小"), new RadioGroupItem(null, "中"), new RadioGroupItem(null, "大") });
            this.rgrpItemSize.Size = new Size(0x12e, 0x1c);
            this.rgrpItemSize.StyleController = this.layoutControl1;
            this.rgrpItemSize.TabIndex = 3;
            this.rgrpItemSize.SelectedIndexChanged += new EventHandler(this.rgrpItemSize_SelectedIndexChanged);
            this.txtGroupName.Location = new Point(0x4d, 14);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.Appearance.Font = new Font("Tahoma", 10f);
            this.txtGroupName.Properties.Appearance.Options.UseFont = true;
            this.txtGroupName.Properties.ReadOnly = true;
            this.txtGroupName.Size = new Size(0x12e, 0x1c);
            this.txtGroupName.StyleController = this.layoutControl1;
            this.txtGroupName.TabIndex = 0;
            this.txtItemName.Location = new Point(0x4d, 50);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Properties.Appearance.Font = new Font("Tahoma", 10f);
            this.txtItemName.Properties.Appearance.Options.UseFont = true;
            this.txtItemName.Properties.ReadOnly = true;
            this.txtItemName.Size = new Size(0x12e, 0x1c);
            this.txtItemName.StyleController = this.layoutControl1;
            this.txtItemName.TabIndex = 2;
            this.txtGroupText.Location = new Point(0x4d, 0x56);
            this.txtGroupText.Name = "txtGroupText";
            this.txtGroupText.Properties.Appearance.Font = new Font("Tahoma", 10f);
            this.txtGroupText.Properties.Appearance.ForeColor = Color.Blue;
            this.txtGroupText.Properties.Appearance.Options.UseFont = true;
            this.txtGroupText.Properties.Appearance.Options.UseForeColor = true;
            this.txtGroupText.Size = new Size(0x12e, 0x1c);
            this.txtGroupText.StyleController = this.layoutControl1;
            this.txtGroupText.TabIndex = 7;
            this.txtGroupText.EditValueChanged += new EventHandler(this.txtGroupText_EditValueChanged);
            this.btnClose.Appearance.Font = new Font("Tahoma", 10f);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new Point(14, 0x17e);
            this.btnClose.MaximumSize = new Size(0, 30);
            this.btnClose.MinimumSize = new Size(0, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x16d, 30);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.txtSoundPath.Location = new Point(0x4d, 0x7a);
            this.txtSoundPath.Name = "txtSoundPath";
            this.txtSoundPath.Properties.Appearance.BackColor = Color.White;
            this.txtSoundPath.Properties.Appearance.Font = new Font("Tahoma", 10f);
            this.txtSoundPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoundPath.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions2.Image = (Image) resources.GetObject("editorButtonImageOptions2.Image");
            this.txtSoundPath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "选择", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.txtSoundPath.Properties.ReadOnly = true;
            this.txtSoundPath.Size = new Size(0x12e, 0x1c);
            this.txtSoundPath.StyleController = this.layoutControl1;
            this.txtSoundPath.TabIndex = 1;
            this.txtSoundPath.ButtonClick += new ButtonPressedEventHandler(this.txtSoundPath_ButtonClick);
            this.txtItemText.Location = new Point(0x4d, 0x9e);
            this.txtItemText.Name = "txtItemText";
            this.txtItemText.Properties.Appearance.Font = new Font("Tahoma", 10f);
            this.txtItemText.Properties.Appearance.Options.UseFont = true;
            this.txtItemText.Size = new Size(0x12e, 0x1c);
            this.txtItemText.StyleController = this.layoutControl1;
            this.txtItemText.TabIndex = 2;
            this.txtItemText.EditValueChanged += new EventHandler(this.txtItemText_EditValueChanged);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem14, this.layoutControlItem1, this.layoutControlItem8, this.layoutControlItem10, this.layoutControlItem7, this.layoutControlItem3, this.layoutControlItem2, this.layoutControlItem5, this.layoutControlItem6, this.emptySpaceItem1, this.layoutControlItem9, this.layoutControlItem4 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(0x189, 0x1aa);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = Color.Red;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.txtGroupName;
            this.layoutControlItem14.Location = new Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(0x175, 0x24);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.Text = "分组名称";
            this.layoutControlItem14.TextSize = new Size(60, 0x12);
            this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem1.Control = this.txtItemText;
            this.layoutControlItem1.Location = new Point(0, 0x90);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x175, 0x24);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "按钮标题";
            this.layoutControlItem1.TextSize = new Size(60, 0x12);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem8.Control = this.btnClose;
            this.layoutControlItem8.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new Point(0, 368);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(0x175, 0x26);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem10.Control = this.txtGroupText;
            this.layoutControlItem10.Location = new Point(0, 0x48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(0x175, 0x24);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem10.Text = "分组标题";
            this.layoutControlItem10.TextSize = new Size(60, 0x12);
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = Color.Red;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.txtItemName;
            this.layoutControlItem7.Location = new Point(0, 0x24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(0x175, 0x24);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "按钮名称";
            this.layoutControlItem7.TextSize = new Size(60, 0x12);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            this.layoutControlItem3.Control = this.rgrpItemSize;
            this.layoutControlItem3.Location = new Point(0, 180);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x175, 0x27);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "按钮大小";
            this.layoutControlItem3.TextSize = new Size(60, 0x12);
            this.layoutControlItem2.Control = this.txtSoundPath;
            this.layoutControlItem2.Location = new Point(0, 0x6c);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x175, 0x24);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "音效文件";
            this.layoutControlItem2.TextSize = new Size(60, 0x12);
            this.layoutControlItem5.Control = this.ceBackColor;
            this.layoutControlItem5.Location = new Point(0, 0xdb);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x175, 0x20);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "背景颜色";
            this.layoutControlItem5.TextSize = new Size(60, 0x12);
            this.layoutControlItem6.Control = this.ceForeColor;
            this.layoutControlItem6.Location = new Point(0, 0xfb);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(0x175, 0x20);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem6.Text = "字体颜色";
            this.layoutControlItem6.TextSize = new Size(60, 0x12);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 0x151);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x175, 0x1f);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem9.Control = this.txtHotkey;
            this.layoutControlItem9.Location = new Point(0, 0x11b);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(0x175, 0x20);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Text = "快捷方式";
            this.layoutControlItem9.TextSize = new Size(60, 0x12);
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new Point(0, 0x13b);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x175, 0x16);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.openFileDialog1.FileName = "openFileDialog1";
            base.AcceptButton = this.btnClose;
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(9f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x189, 0x1aa);
            base.Controls.Add(this.layoutControl1);
            this.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmItem";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改按钮（可按 Esc 键关闭窗口）";
            base.Load += new EventHandler(this.FrmItem_Load);
            base.KeyDown += new KeyEventHandler(this.FrmItem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtHotkey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ceForeColor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ceBackColor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.rgrpItemSize.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGroupName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtItemName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtGroupText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSoundPath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtItemText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).EndInit();
            base.ResumeLayout(false);
        }
    }
}
