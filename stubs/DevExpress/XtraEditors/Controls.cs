// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, radio items and
// the small option types the program's designers use. Written from the callers, built on
// System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Glyph, Combo }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>A button of a ButtonEdit; shown with its Caption (the image is not drawn).</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// Only kind, caption, width, enabled, visible and the image options are kept by this stub;
        /// isLeft, shortcut, the four appearances, toolTip, tag, superTip and toolTipAnchor are
        /// dropped, while the DevExpress EditorButton keeps them as properties of the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip,
            ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; } = "";
        /// <summary>Width in pixels; -1 sizes the button to its caption.</summary>
        public int Width { get; } = -1;
        public bool Enabled { get; } = true;
        public bool Visible { get; } = true;
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
    }

    /// <summary>A collection that tells its editor when it changes.</summary>
    public class EditorCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : EditorCollection<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection : EditorCollection<RadioGroupItem> { }
}
