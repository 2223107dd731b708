// Stand-in for the DevExpress tile control (DevExpress.XtraEditors): a tile, its text element and
// its appearance. Written from the program's callers, built on WinForms; TileControl lays it out.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Tile size in cells of TileControl.ItemSize: Small is half a cell, Medium one cell,
    /// Wide two cells across, Large two by two. Medium is the default.</summary>
    public enum TileItemSize { Medium, Small, Wide, Large }
    public enum TileItemContentAlignment { Default, MiddleCenter }
    public enum TileItemContentShowMode { Default, Always }

    public class TileItem
    {
        TileItemSize itemSize;
        internal Rectangle Bounds;   // in content coordinates (scroll position 0), set by TileControl

        public TileItem()
        {
            Elements = new TileItemElementCollection(this);
            AppearanceItem = new TileItemAppearances(this);
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Padding Padding { get; set; }
        public TileItemContentShowMode TextShowMode { get; set; }
        public TileItemElementCollection Elements { get; }
        public TileItemAppearances AppearanceItem { get; }
        /// <summary>The group whose Items holds this tile.</summary>
        public TileGroup Group { get; internal set; }

        public TileItemSize ItemSize
        {
            get => itemSize;
            set { itemSize = value; Changed(); }
        }

        /// <summary>The first element's text ("" without elements); "\r" starts a second line.</summary>
        public string Text
        {
            get => Elements.List.Count > 0 ? Elements.List[0].Text : "";
            set
            {
                if (Elements.List.Count == 0) Elements.Add(new TileItemElement());
                Elements.List[0].Text = value;
            }
        }

        internal void Changed() => Group?.Changed();
    }

    public class TileItemElement
    {
        string text = "";
        internal TileItem Item;

        public string Text
        {
            get => text;
            set { text = value; Item?.Changed(); }
        }
        public TileItemContentAlignment TextAlignment { get; set; }
    }

    public class TileItemElementCollection
    {
        readonly TileItem owner;
        internal readonly List<TileItemElement> List = new List<TileItemElement>();
        internal TileItemElementCollection(TileItem owner) { this.owner = owner; }

        public void Add(TileItemElement element)
        {
            element.Item = owner;
            List.Add(element);
            owner.Changed();
        }
    }

    public class TileItemAppearances
    {
        internal TileItemAppearances(TileItem owner) { Normal = new TileAppearanceObject(owner); }
        public TileAppearanceObject Normal { get; }
    }

    /// <summary>An AppearanceObject whose BackColor / ForeColor setters repaint the tile at once.
    /// Color.Empty means the tile's default colour.</summary>
    public class TileAppearanceObject : AppearanceObject
    {
        readonly TileItem owner;
        internal TileAppearanceObject(TileItem owner) { this.owner = owner; }

        public new Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; owner.Changed(); }
        }
        public new Color ForeColor
        {
            get => base.ForeColor;
            set { base.ForeColor = value; owner.Changed(); }
        }
    }
}
