// Stand-in for the DevExpress tile control (DevExpress.XtraEditors.TileControl): a scrollable
// WinForms control that lays out groups of tiles, paints them and reports clicks on them.
// Written from the program's callers, built on WinForms and System.Xml.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileControlLayoutMode { Default, Adaptive }
    public enum TileControlScrollMode { Default, ScrollBar }

    public class TileControlOptionsAdaptiveLayout
    {
        /// <summary>The smallest cell size Adaptive layout scales down to.</summary>
        public Size ItemMinSize { get; set; }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileControl : ScrollableControl
    {
        static readonly Color DefaultTileBackColor = Color.FromArgb(0, 114, 198);
        static readonly Color DefaultTileForeColor = Color.White;

        int itemSize = 120, rowCount = 3, indentBetweenGroups = 20, indentBetweenItems = 8;
        Orientation orientation = Orientation.Horizontal;
        TileControlLayoutMode layoutMode;
        bool showGroupText, inLayout;
        // Each tile's place in its group, in half cells (x, y, width, height).
        readonly Dictionary<TileItem, Rectangle> cells = new Dictionary<TileItem, Rectangle>();

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            AutoScroll = true;
        }

        /// <summary>Left click on a tile.</summary>
        public event TileItemClickEventHandler ItemClick;
        /// <summary>Right click on a tile.</summary>
        public event TileItemClickEventHandler RightItemClick;

        public TileGroupCollection Groups { get; }
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileControlOptionsAdaptiveLayout OptionsAdaptiveLayout { get; } = new TileControlOptionsAdaptiveLayout();
        public TileControlScrollMode ScrollMode { get; set; }
        public int MaxId { get; set; }

        /// <summary>The side of a Medium tile (one cell) in pixels.</summary>
        public int ItemSize { get => itemSize; set => Set(ref itemSize, value); }
        /// <summary>Rows per group (Horizontal) or columns per group (Vertical).</summary>
        public int RowCount { get => rowCount; set => Set(ref rowCount, value); }
        public int IndentBetweenGroups { get => indentBetweenGroups; set => Set(ref indentBetweenGroups, value); }
        public int IndentBetweenItems { get => indentBetweenItems; set => Set(ref indentBetweenItems, value); }
        public Orientation Orientation { get => orientation; set => Set(ref orientation, value); }
        public TileControlLayoutMode LayoutMode { get => layoutMode; set => Set(ref layoutMode, value); }
        public bool ShowGroupText { get => showGroupText; set => Set(ref showGroupText, value); }

        void Set<T>(ref T field, T value) { field = value; LayoutChanged(); }

        /// <summary>Lays the tiles out again and repaints.</summary>
        public override void Refresh()
        {
            LayoutChanged();
            base.Refresh();
        }

        internal void LayoutChanged()
        {
            UpdateLayout();
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutChanged(); }
        protected override void OnPaddingChanged(EventArgs e) { base.OnPaddingChanged(e); LayoutChanged(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutChanged(); }

        Font GroupFont => AppearanceGroupText.Font ?? Font;

        void UpdateLayout()
        {
            if (inLayout) return;
            inLayout = true;
            try
            {
                bool horz = Orientation == Orientation.Horizontal;
                cells.Clear();
                var extents = new List<Size>();
                foreach (var group in Groups.List) extents.Add(Place(group, horz));
                Size content;
                if (LayoutMode == TileControlLayoutMode.Adaptive)
                {
                    // Fit the width without a vertical scroll bar; if the content is then too
                    // high, fit the width that is left beside the scroll bar.
                    content = Arrange(AdaptiveSize(extents, horz, Width), horz);
                    if (content.Height > Height)
                        content = Arrange(AdaptiveSize(extents, horz, Width - SystemInformation.VerticalScrollBarWidth), horz);
                }
                else
                    content = Arrange(ItemSize, horz);
                AutoScrollMinSize = content;
            }
            finally { inLayout = false; }
        }

        // Puts the group's tiles, in order, on a grid of half cells: each goes to the first free
        // place from the previous tile's cell on. Horizontal fills a column down RowCount rows,
        // then the next column; Vertical fills a row across RowCount columns, then the next row.
        // Small tiles share a cell, two by two. Returns the group's extent in half cells.
        Size Place(TileGroup group, bool horz)
        {
            int lanes = Math.Max(1, RowCount);
            var used = new HashSet<Point>();
            var extent = Size.Empty;
            int cell = 0;
            foreach (var item in group.Items.List)
            {
                int w = item.ItemSize == TileItemSize.Small ? 1 : item.ItemSize == TileItemSize.Medium ? 2 : 4;
                int h = item.ItemSize == TileItemSize.Small ? 1 : item.ItemSize == TileItemSize.Large ? 4 : 2;
                for (; ; cell++)
                {
                    int cx = horz ? cell / lanes : cell % lanes, cy = horz ? cell % lanes : cell / lanes;
                    Rectangle r = Rectangle.Empty;
                    for (int sub = 0; sub < (w == 1 ? 4 : 1) && r.IsEmpty; sub++)
                    {
                        var c = new Rectangle(cx * 2 + sub % 2, cy * 2 + sub / 2, w, h);
                        bool inLane = horz ? c.Bottom <= lanes * 2 || c.Y == 0 : c.Right <= lanes * 2 || c.X == 0;
                        if (inLane && IsFree(used, c)) r = c;
                    }
                    if (r.IsEmpty) continue;
                    for (int x = r.Left; x < r.Right; x++)
                        for (int y = r.Top; y < r.Bottom; y++)
                            used.Add(new Point(x, y));
                    cells[item] = r;
                    extent = new Size(Math.Max(extent.Width, r.Right), Math.Max(extent.Height, r.Bottom));
                    break;
                }
            }
            return extent;
        }

        static bool IsFree(HashSet<Point> used, Rectangle r)
        {
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (used.Contains(new Point(x, y))) return false;
            return true;
        }

        // The cell size that makes the content as wide as the given width.
        int AdaptiveSize(List<Size> extents, bool horz, int width)
        {
            int gap = IndentBetweenItems, count = 0, avail = width - Padding.Horizontal;
            foreach (var e in extents)
            {
                int cols = Math.Max(1, (e.Width + 1) / 2);
                if (horz) { count += cols; avail -= (cols - 1) * gap; }
                else count = Math.Max(count, cols);
            }
            if (count == 0) return ItemSize;
            avail -= horz ? (extents.Count - 1) * IndentBetweenGroups : (count - 1) * gap;
            return Math.Max(avail / count, Math.Max(OptionsAdaptiveLayout.ItemMinSize.Width, 8));
        }

        // Sets the tiles' and captions' pixel places for the cell size; returns the content size.
        Size Arrange(int size, bool horz)
        {
            int gap = IndentBetweenItems, half = Math.Max(1, (size - gap) / 2);
            int captionHeight = ShowGroupText ? GroupFont.Height + 8 : 0;
            int Pos(int k) => k / 2 * (size + gap) + k % 2 * (half + gap);
            int Len(int n) => n == 1 ? half : n / 2 * size + (n / 2 - 1) * gap;

            int x = Padding.Left, y = Padding.Top, right = x, bottom = y;
            foreach (var group in Groups.List)
            {
                int w = size, h = size;
                foreach (var item in group.Items.List)
                {
                    var c = cells[item];
                    item.Bounds = new Rectangle(x + Pos(c.X), y + captionHeight + Pos(c.Y), Len(c.Width), Len(c.Height));
                    w = Math.Max(w, item.Bounds.Right - x);
                    h = Math.Max(h, item.Bounds.Bottom - y - captionHeight);
                }
                group.CaptionLocation = new Point(x, y);
                right = Math.Max(right, x + w);
                bottom = Math.Max(bottom, y + captionHeight + h);
                if (horz) x += w + IndentBetweenGroups;
                else y += captionHeight + h + IndentBetweenGroups;
            }
            return new Size(right + Padding.Right, bottom + Padding.Bottom);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            // Tiles are laid out at scroll position 0. The scroll bar values give the offset
            // (Mono's AutoScrollPosition also holds the Padding).
            g.TranslateTransform(-HorizontalScroll.Value, -VerticalScroll.Value);
            Color captionColor = AppearanceGroupText.ForeColor.IsEmpty ? ForeColor : AppearanceGroupText.ForeColor;
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (var captionBrush = new SolidBrush(captionColor))
            {
                foreach (var group in Groups.List)
                {
                    if (ShowGroupText && !string.IsNullOrEmpty(group.Text))
                        g.DrawString(group.Text, GroupFont, captionBrush, group.CaptionLocation);
                    foreach (var item in group.Items.List)
                    {
                        var normal = item.AppearanceItem.Normal;
                        using (var back = new SolidBrush(normal.BackColor.IsEmpty ? DefaultTileBackColor : normal.BackColor))
                        using (var fore = new SolidBrush(normal.ForeColor.IsEmpty ? DefaultTileForeColor : normal.ForeColor))
                        {
                            g.FillRectangle(back, item.Bounds);
                            string text = (item.Text ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
                            g.DrawString(text, Font, fore, item.Bounds, format);
                        }
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var p = new Point(e.X + HorizontalScroll.Value, e.Y + VerticalScroll.Value);
            foreach (var group in Groups.List)
                foreach (var item in group.Items.List)
                    if (item.Bounds.Contains(p))
                    {
                        if (e.Button == MouseButtons.Left) ItemClick?.Invoke(this, new TileItemEventArgs(item));
                        else if (e.Button == MouseButtons.Right) RightItemClick?.Invoke(this, new TileItemEventArgs(item));
                        return;
                    }
        }

        /// <summary>Writes the groups and tiles (name, text, size) in their order.</summary>
        public void SaveLayoutToXml(string path)
        {
            // Entitize keeps the "\r" in tile texts through the attribute round trip.
            var settings = new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize };
            using (var w = XmlWriter.Create(path, settings))
            {
                w.WriteStartElement("TileControl");
                foreach (var group in Groups.List)
                {
                    w.WriteStartElement("Group");
                    w.WriteAttributeString("Name", group.Name ?? "");
                    w.WriteAttributeString("Text", group.Text ?? "");
                    foreach (var item in group.Items.List)
                    {
                        w.WriteStartElement("Item");
                        w.WriteAttributeString("Name", item.Name ?? "");
                        w.WriteAttributeString("Text", item.Text ?? "");
                        w.WriteAttributeString("ItemSize", item.ItemSize.ToString());
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Puts back, on the groups and tiles of the same names, their text, size and
        /// order. Names missing from the file or from the control are left alone.</summary>
        public void RestoreLayoutFromXml(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            var groupOrder = new List<TileGroup>();
            foreach (XmlElement ge in doc.DocumentElement.SelectNodes("Group"))
            {
                var group = Groups[ge.GetAttribute("Name")];
                if (group == null || groupOrder.Contains(group)) continue;
                groupOrder.Add(group);
                if (ge.HasAttribute("Text")) group.Text = ge.GetAttribute("Text");
                var itemOrder = new List<TileItem>();
                foreach (XmlElement ie in ge.SelectNodes("Item"))
                {
                    var item = group.Items[ie.GetAttribute("Name")];
                    if (item == null || itemOrder.Contains(item)) continue;
                    itemOrder.Add(item);
                    if (ie.HasAttribute("Text")) item.Text = ie.GetAttribute("Text");
                    if (Enum.TryParse(ie.GetAttribute("ItemSize"), out TileItemSize size)) item.ItemSize = size;
                }
                Reorder(group.Items.List, itemOrder);
            }
            Reorder(Groups.List, groupOrder);
            LayoutChanged();
        }

        // The entries named in the file take, in the file's order, the places they hold now.
        static void Reorder<T>(List<T> list, List<T> order)
        {
            var slots = new List<int>();
            for (int i = 0; i < list.Count; i++)
                if (order.Contains(list[i])) slots.Add(i);
            for (int k = 0; k < slots.Count; k++) list[slots[k]] = order[k];
        }
    }
}
