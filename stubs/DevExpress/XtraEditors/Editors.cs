// Stand-in for DevExpress (DevExpress.XtraEditors): the form, editors, label and button the
// program uses. Written from the callers, built on System.Windows.Forms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// This appearance is never applied to the form in this stub, unlike DevExpress, where the
        /// form's appearance sets its colours and font.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A single-line text editor: a Control hosting a TextBox (its only TextBox child). Text and
    /// EditValue are kept in step; EditValueChanged is raised on every change, also from code.
    /// Key events of the inner box are raised as this control's own (also when read-only).
    /// </summary>
    public class TextEdit : Control
    {
        internal readonly TextBox Box = new TextBox();
        readonly RepositoryItemTextEdit properties;
        object editValue;
        bool settingText;

        public TextEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            properties = CreateProperties();
            properties.Changed += (s, e) => UpdateFromProperties();
            Box.TextChanged += BoxTextChanged;
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.KeyUp += (s, e) => OnKeyUp(e);
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(Box);
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => properties;
        /// <summary>
        /// This stub only stores the style controller and applies no style from it, unlike
        /// DevExpress, where it sets the editor's appearance.
        /// </summary>
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                SetBoxText(FormatValue(value));
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get => Box.Text;
            set => Box.Text = value ?? "";
        }

        /// <summary>Setting it sets Properties.Appearance.ForeColor, as DevExpress does.</summary>
        public override Color ForeColor
        {
            get => properties == null || properties.Appearance.ForeColor.IsEmpty ? base.ForeColor : properties.Appearance.ForeColor;
            set { properties.Appearance.ForeColor = value; ApplyAppearance(); }
        }

        public new bool Focus() => Box.Focus();

        protected override Size DefaultSize => new Size(100, 24);

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        internal virtual string FormatValue(object value) => Convert.ToString(value);

        internal virtual Rectangle LayoutParts(Rectangle r) => r;

        internal virtual void UpdateFromProperties()
        {
            if (Box.ReadOnly != properties.ReadOnly) Box.ReadOnly = properties.ReadOnly;
            ApplyAppearance();
            // A value that is not a string (a date, a colour) is shown in its current format.
            if (editValue != null && !(editValue is string)) SetBoxText(FormatValue(editValue));
        }

        void ApplyAppearance()
        {
            AppearanceObject a = properties.Appearance;
            if (a.Font != null && !a.Font.Equals(Box.Font)) Box.Font = a.Font;
            if (Box.ForeColor != ForeColor) Box.ForeColor = ForeColor;
            if (!a.BackColor.IsEmpty && Box.BackColor != a.BackColor) Box.BackColor = a.BackColor;
        }

        void SetBoxText(string text)
        {
            if (Box.Text == text) return;
            settingText = true;
            try { Box.Text = text; } finally { settingText = false; }
        }

        void BoxTextChanged(object sender, EventArgs e)
        {
            if (!settingText)
            {
                editValue = Box.Text;
                OnEditValueChanged(EventArgs.Empty);
            }
            OnTextChanged(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateFromProperties();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Box.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ApplyAppearance();
            Rectangle r = LayoutParts(ClientRectangle);
            if (Box.Multiline) Box.Bounds = r;
            else Box.SetBounds(r.X, r.Y + Math.Max(0, (r.Height - Box.Height) / 2), r.Width, Box.Height);
        }
    }

    /// <summary>A TextEdit with a Button (showing the caption) for each visible Properties.Buttons entry.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();

        public ButtonEdit()
        {
            // Properties.Buttons starts empty in this stub, so the editor shows no button until
            // one is added, unlike DevExpress, where a ButtonEdit starts with one ellipsis button.
            Properties.Buttons.Changed += (s, e) => CreateButtons();
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonClick(ButtonPressedEventArgs e) => ButtonClick?.Invoke(this, e);

        void CreateButtons()
        {
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                string text = !string.IsNullOrEmpty(eb.Caption) ? eb.Caption : eb.Kind == ButtonPredefines.Combo ? "▼" : "...";
                var b = new Button { Text = text, Tag = eb, Enabled = eb.Enabled, TabStop = false };
                b.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(eb));
                buttons.Add(b);
                Controls.Add(b);
            }
            PerformLayout();
        }

        internal override Rectangle LayoutParts(Rectangle r)
        {
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                Button b = buttons[i];
                int w = ((EditorButton)b.Tag).Width;
                if (w <= 0) w = Math.Max(24, TextRenderer.MeasureText(b.Text, b.Font).Width + 12);
                b.SetBounds(r.Right - w, r.Y, w, r.Height);
                r.Width -= w;
            }
            return r;
        }
    }

    /// <summary>A colour editor: a swatch and the colour's name; a button (or the swatch) opens a ColorDialog.</summary>
    public class ColorEdit : ButtonEdit
    {
        readonly Panel swatch = new Panel { BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };

        public ColorEdit()
        {
            Box.ReadOnly = true;
            Box.BackColor = SystemColors.Window;
            swatch.Click += (s, e) => ChooseColor();
            Controls.Add(swatch);
            UpdateSwatch();
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        internal override string FormatValue(object value)
        {
            if (!(value is Color c) || c.IsEmpty) return "";
            if (c.IsNamedColor) return c.Name;
            return c.A == 255 ? $"{c.R}, {c.G}, {c.B}" : $"{c.A}, {c.R}, {c.G}, {c.B}";
        }

        internal override void UpdateFromProperties()
        {
            base.UpdateFromProperties();
            Box.ReadOnly = true;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            UpdateSwatch();
            base.OnEditValueChanged(e);
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            ChooseColor();
        }

        void UpdateSwatch() => swatch.BackColor = Color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, Color);

        void ChooseColor()
        {
            using (var dialog = new ColorDialog { Color = Color, FullOpen = true })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
        }

        internal override Rectangle LayoutParts(Rectangle r)
        {
            r = base.LayoutParts(r);
            int h = Math.Max(8, r.Height - 8);
            swatch.SetBounds(r.X + 3, r.Y + (r.Height - h) / 2, 2 * h, h);
            r.X += 2 * h + 6;
            r.Width -= 2 * h + 6;
            return r;
        }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override Size DefaultSize => new Size(100, 96);
    }

    /// <summary>
    /// The body is empty in this stub, so this is only a plain text box with no item list and no
    /// drop-down, unlike the DevExpress combo box, which has Properties.Items and a drop-down list.
    /// </summary>
    public class ComboBoxEdit : TextEdit { }

    /// <summary>A TextEdit holding a DateTime, shown in Properties.DisplayFormat.FormatString.</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// This stub has no calendar drop-down, reads only DisplayFormat and ignores Mask and
        /// EditFormat, unlike the DevExpress DateEdit, which opens a calendar from its drop-down
        /// button.
        /// </summary>
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get
            {
                if (EditValue is DateTime value) return value;
                return DateTime.TryParse(Text, out DateTime parsed) ? parsed : DateTime.MinValue;
            }
            set => EditValue = value;
        }

        internal override string FormatValue(object value)
        {
            string format = Properties.DisplayFormat.FormatString;
            return value is DateTime d && !string.IsNullOrEmpty(format) ? d.ToString(format) : base.FormatValue(value);
        }
    }

    /// <summary>Radio buttons in a row, one per Properties.Items entry (its Description).</summary>
    public class RadioGroup : Control
    {
        readonly List<RadioButton> radios = new List<RadioButton>();
        int selectedIndex = -1;

        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => CreateRadios();
            Properties.Changed += (s, e) => PerformLayout();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public object StyleController { get; set; }
        public event EventHandler SelectedIndexChanged;

        /// <summary>The checked item's index, -1 for none; setting it raises SelectedIndexChanged when it changes.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= radios.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == selectedIndex;
                OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        protected override Size DefaultSize => new Size(200, 28);

        protected virtual void OnSelectedIndexChanged(EventArgs e) => SelectedIndexChanged?.Invoke(this, e);

        void CreateRadios()
        {
            foreach (RadioButton rb in radios) { Controls.Remove(rb); rb.Dispose(); }
            radios.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = radios.IndexOf(rb); };
                radios.Add(rb);
                Controls.Add(rb);
            }
            if (selectedIndex >= radios.Count) SelectedIndex = -1;
            else if (selectedIndex >= 0) radios[selectedIndex].Checked = true;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (radios.Count == 0) return;
            Font font = Properties.Appearance.Font;
            int w = ClientSize.Width / radios.Count;
            for (int i = 0; i < radios.Count; i++)
            {
                if (font != null && !font.Equals(radios[i].Font)) radios[i].Font = font;
                radios[i].SetBounds(i * w + 2, 0, w - 2, ClientSize.Height);
            }
        }
    }

    /// <summary>A Label sized to its text (AutoSize), drawn with Appearance.Font and Appearance.ForeColor where set.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }

        public override Font Font
        {
            get => Appearance.Font ?? base.Font;
            set { Appearance.Font = value; base.Font = value; }
        }

        public override Color ForeColor
        {
            get => Appearance.ForeColor.IsEmpty ? base.ForeColor : Appearance.ForeColor;
            set { Appearance.ForeColor = value; base.ForeColor = value; }
        }
    }

    public class SimpleButtonImageOptions
    {
        Image image;
        internal event EventHandler Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>A Button drawn with Appearance.Font where set, and ImageOptions.Image before its text.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ImageOptions.Changed += (s, e) => Image = ImageOptions.Image;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public object StyleController { get; set; }

        public override Font Font
        {
            get => Appearance.Font ?? base.Font;
            set { Appearance.Font = value; base.Font = value; }
        }
    }
}
