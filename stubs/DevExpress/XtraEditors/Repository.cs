// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the editors' Properties objects
// and the track bar repository item of the tool bar. Written from the callers, built on
// System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. The owning editor re-reads them on EndInit and when ReadOnly changes.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        /// <summary>Raised by a BarEditItem when the user changes its value (sender: this item).</summary>
        public event EventHandler EditValueChanged;

        public void BeginInit() { }
        public void EndInit() => OnChanged();

        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        internal void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public Padding Padding { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class TrackBarLabel
    {
        public string Label { get; set; }
        public int Value { get; set; }
    }

    /// <summary>A track bar 0..Maximum, shown by a BarEditItem whose Edit it is.</summary>
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public List<TrackBarLabel> Labels { get; } = new List<TrackBarLabel>();
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public bool ShowValueToolTip { get; set; }
    }
}
