// Stand-in for DevExpress (DevExpress.XtraLayout): a layout control that places its Root
// group's items at their designer Location and Size. Written from the callers, built on
// System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, OnlyInCustomization }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>Width of the caption shown left of the control.</summary>
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        /// <summary>OnlyInCustomization hides the item and its control.</summary>
        public LayoutVisibility Visibility { get; set; }
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
    }

    /// <summary>Empty space; shows nothing.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>Offset of the items from the control's top-left corner.</summary>
        public Utils.Padding Padding { get; set; }
    }

    /// <summary>
    /// Places each visible LayoutControlItem of Root at Root.Padding + Location with its Size
    /// (times the form's auto-scale factor, 1 unless the form is scaled):
    /// a caption Label (Tag: the item) of TextSize.Width on the left, when TextVisible and that
    /// width is above 0, and the item's Control filling the rest.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        LayoutControlGroup root;
        bool initializing, arranging;
        SizeF scale = new SizeF(1f, 1f);

        public LayoutControlGroup Root { get => root; set { root = value; PerformLayout(); } }
        public bool AllowCustomization { get; set; } = true;

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
        }

        /// <summary>Item locations and sizes are scaled with the form (AutoScaleMode).</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (!initializing && !arranging && root != null)
            {
                arranging = true;
                try { ArrangeItems(); } finally { arranging = false; }
            }
            base.OnLayout(e);
        }

        void ArrangeItems()
        {
            var shown = new HashSet<BaseLayoutItem>();
            int left = X(root.Padding.Left) + AutoScrollPosition.X, top = Y(root.Padding.Top) + AutoScrollPosition.Y;
            foreach (BaseLayoutItem baseItem in root.Items)
            {
                if (!(baseItem is LayoutControlItem item)) continue;
                bool visible = item.Visibility == LayoutVisibility.Always;
                var r = new Rectangle(left + X(item.Location.X), top + Y(item.Location.Y), X(item.Size.Width), Y(item.Size.Height));
                int textWidth = item.TextVisible && item.TextSize.Width > 0 ? X(item.TextSize.Width) : 0;
                if (visible && textWidth > 0)
                {
                    shown.Add(item);
                    Label caption = Caption(item);
                    caption.Text = item.Text;
                    caption.Bounds = new Rectangle(r.X, r.Y, textWidth, r.Height);
                    Color fore = item.AppearanceItemCaption.ForeColor;
                    if (fore.IsEmpty) caption.ResetForeColor(); else caption.ForeColor = fore;
                    if (item.AppearanceItemCaption.Font != null) caption.Font = item.AppearanceItemCaption.Font;
                }
                if (item.Control == null) continue;
                if (item.Control.Parent != this) Controls.Add(item.Control);
                item.Control.Visible = visible;
                if (!visible) continue;
                item.Control.SetBounds(r.X + textWidth, r.Y, r.Width - textWidth, r.Height);
                // A control kept lower than the item by its MaximumSize is centred vertically.
                if (item.Control.Height < r.Height) item.Control.Top = r.Y + (r.Height - item.Control.Height) / 2;
            }
            foreach (BaseLayoutItem item in new List<BaseLayoutItem>(captions.Keys))
            {
                if (shown.Contains(item)) continue;
                Controls.Remove(captions[item]);
                captions[item].Dispose();
                captions.Remove(item);
            }
        }

        int X(int value) => (int)Math.Round(value * scale.Width);
        int Y(int value) => (int)Math.Round(value * scale.Height);

        Label Caption(BaseLayoutItem item)
        {
            if (!captions.TryGetValue(item, out Label caption))
            {
                caption = new Label { TextAlign = ContentAlignment.MiddleLeft, Tag = item, AutoSize = false };
                captions[item] = caption;
                Controls.Add(caption);
            }
            return caption;
        }
    }
}
