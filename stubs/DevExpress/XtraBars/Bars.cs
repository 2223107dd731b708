// Stand-in for DevExpress (DevExpress.XtraBars): the bar manager, its items and the popup menu.
// Written from the callers, built on System.Windows.Forms tool strips: the main menu bar is a
// ToolStrip inside the top BarDockControl, a PopupMenu is a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top, Bottom }
    public enum BarCanDockStyle { All, Bottom }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, Width = 2 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>One appearance of an item in a bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>
    /// Base of the bar items. Each link of the item is shown as ToolStripItem(s) whose Tag is the
    /// item; a click on one raises ItemClick (sender: the item).
    /// </summary>
    public class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public string Caption { get => caption; set { caption = value; UpdateViews(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripItem[] CreateViews(LinkPersistInfo link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            var barLink = new BarItemLink(this);
            view.Click += (s, e) => OnClick(barLink);
            return Register(view);
        }

        internal ToolStripItem[] Register(params ToolStripItem[] views)
        {
            foreach (ToolStripItem view in views)
            {
                view.Tag = this;
                view.Name = Name;
                Views.Add(view);
                UpdateView(view);
            }
            return views;
        }

        internal void UpdateViews() { foreach (ToolStripItem view in Views) UpdateView(view); }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Available = visibility != BarItemVisibility.Never;
            if (view is ToolStripControlHost) return;
            view.Text = caption;
            if (ImageOptions.Image != null) view.Image = ImageOptions.Image;
        }

        internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
    }

    public class BarButtonItem : BarItem
    {
        public BorderStyles Border { get; set; }
    }

    /// <summary>A menu item with a check mark (a checked button in a bar); a click flips Checked, then raises ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; UpdateViews(); } }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button) button.Checked = isChecked;
            else if (view is ToolStripMenuItem menuItem) menuItem.Checked = isChecked;
        }

        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }
    }

    /// <summary>Shown as a checked/unchecked button, as BarCheckItem.</summary>
    public class BarToggleSwitchItem : BarCheckItem { }

    /// <summary>A caption (bold label) in a menu.</summary>
    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem[] CreateViews(LinkPersistInfo link, bool inMenu)
        {
            var label = new ToolStripLabel();
            label.Font = new Font(label.Font, FontStyle.Bold);
            return Register(label);
        }
    }

    /// <summary>
    /// An editor in a bar. With a RepositoryItemTrackBar as Edit it shows its caption and a
    /// TrackBar (0..Maximum, Tag: this item) set to EditValue. When the TrackBar's Value changes
    /// to a value other than EditValue, EditValue is set and Edit.EditValueChanged is raised.
    /// Setting EditValue in code moves the TrackBar and raises nothing.
    /// </summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        bool updating;

        public RepositoryItem Edit { get; set; }
        public object EditValue { get => editValue; set { editValue = value; UpdateViews(); } }

        internal override ToolStripItem[] CreateViews(LinkPersistInfo link, bool inMenu)
        {
            if (!(Edit is RepositoryItemTrackBar repository)) return Register(new ToolStripLabel());
            var trackBar = new TrackBar
            {
                Minimum = 0, Maximum = repository.Maximum, TickStyle = repository.TickStyle, AutoSize = false,
                TabStop = false, Tag = this, Size = new Size(link.Width > 0 ? link.Width : 100, 28),
            };
            trackBar.ValueChanged += (s, e) =>
            {
                if (updating || (editValue is int value && value == trackBar.Value)) return;
                editValue = trackBar.Value;
                UpdateViews();
                repository.RaiseEditValueChanged();
            };
            var host = new ToolStripControlHost(trackBar) { AutoSize = false, Size = trackBar.Size };
            return Register(new ToolStripLabel(), host);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (!(view is ToolStripControlHost host) || !(host.Control is TrackBar trackBar)) return;
            int value;
            try { value = Convert.ToInt32(editValue); } catch { value = 0; }
            value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, value));
            if (trackBar.Value == value) return;
            updating = true;
            try { trackBar.Value = value; } finally { updating = false; }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>A link of a bar or popup menu to an item.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(BarLinkUserDefines.None, item, BarItemPaintStyle.Standard) { }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
        {
            UserDefines = userDefines; Item = item; PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, string caption, BarItemPaintStyle paintStyle)
            : this(userDefines, item, paintStyle)
        {
            BeginGroup = beginGroup; Visible = visible; Width = width;
        }

        public BarItem Item { get; }
        public BarLinkUserDefines UserDefines { get; }
        public BarItemPaintStyle PaintStyle { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public int Width { get; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    /// <summary>A docked area of the form; the top one holds the main menu's ToolStrip.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }
    }

    /// <summary>
    /// Shows the MainMenu bar's links as a ToolStrip (Dock Fill) inside the top BarDockControl of
    /// DockControls, once initialised (EndInit) with Form and MainMenu set.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;
        Control form;
        Bar mainMenu;

        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public Control Form { get => form; set { form = value; ShowMainMenu(); } }
        public Bar MainMenu { get => mainMenu; set { mainMenu = value; ShowMainMenu(); } }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            ShowMainMenu();
        }

        void ShowMainMenu()
        {
            if (initializing || form == null || mainMenu == null) return;
            BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top);
            if (dock == null) return;
            ToolStrip strip = dock.Controls.OfType<ToolStrip>().FirstOrDefault();
            if (strip == null)
            {
                strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                dock.Controls.Add(strip);
            }
            ClearViews(strip.Items);
            AddViews(strip.Items, mainMenu.LinksPersistInfo, false);
            if (dock.Height == 0) dock.Height = strip.PreferredSize.Height;
        }

        internal static void AddViews(ToolStripItemCollection items, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null || !link.Visible) continue;
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(link.Item.CreateViews(link, inMenu));
            }
        }

        internal static void ClearViews(ToolStripItemCollection items)
        {
            ToolStripItem[] old = items.Cast<ToolStripItem>().ToArray();
            items.Clear();
            foreach (ToolStripItem view in old)
            {
                (view.Tag as BarItem)?.Views.Remove(view);
                view.Dispose();
            }
        }
    }

    /// <summary>A context menu of item links, shown by ShowPopup as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));
        public void AddItems(BarItem[] items) { foreach (BarItem item in items) AddItem(item); }
        public void ClearLinks() => LinksPersistInfo.Clear();

        /// <summary>Shows the links at a screen point; items whose Visibility is Never are hidden.</summary>
        public void ShowPopup(Point point)
        {
            if (menu == null) menu = new ContextMenuStrip();
            else BarManager.ClearViews(menu.Items);
            BarManager.AddViews(menu.Items, LinksPersistInfo, true);
            menu.Show(point);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
            {
                BarManager.ClearViews(menu.Items);
                menu.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }
    }
}
