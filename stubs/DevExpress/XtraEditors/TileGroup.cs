// Stand-in for the DevExpress tile control (DevExpress.XtraEditors): a group of tiles and the
// group / tile collections. Written from the program's callers, built on WinForms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class TileGroup
    {
        string text;
        internal TileControl Control;
        internal Point CaptionLocation;   // in content coordinates, set by TileControl

        public TileGroup() { Items = new TileItemCollection(this); }

        public string Name { get; set; }
        public TileItemCollection Items { get; }

        /// <summary>The caption drawn above the group's tiles when TileControl.ShowGroupText.</summary>
        public string Text
        {
            get => text;
            set { text = value; Changed(); }
        }

        internal void Changed() => Control?.LayoutChanged();
    }

    public class TileItemCollection
    {
        readonly TileGroup owner;
        internal readonly List<TileItem> List = new List<TileItem>();
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }

        public int Count => List.Count;
        public TileItem this[int index] => List[index];
        /// <summary>The tile with this Name, or null.</summary>
        public TileItem this[string name] => List.Find(i => i.Name == name);

        public void Add(TileItem item)
        {
            item.Group = owner;
            List.Add(item);
            owner.Changed();
        }
    }

    public class TileGroupCollection
    {
        readonly TileControl owner;
        internal readonly List<TileGroup> List = new List<TileGroup>();
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }

        public int Count => List.Count;
        public TileGroup this[int index] => List[index];
        /// <summary>The group with this Name, or null.</summary>
        public TileGroup this[string name] => List.Find(g => g.Name == name);

        public void Add(TileGroup group)
        {
            group.Control = owner;
            List.Add(group);
            owner.LayoutChanged();
        }
    }
}
