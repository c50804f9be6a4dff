// Plain stand-in for the Office-style ribbon control library, which no package registry serves here.
// Written from its one caller, RibbonBar's MainWindow.Designer.cs, with the members it uses: the items
// of the ribbon, their collections, the orb's drop-down and the form.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle { Office_2010 }

    public enum RibbonTheme { Black }

    public enum RibbonElementSizeMode { Compact, Medium, Large }

    public enum RibbonArrowDirection { Left }

    public enum RibbonButtonStyle { Normal, DropDown }

    public class RibbonForm : Form
    {
    }

    /// <summary>
    /// An element of the ribbon. A change that shows repaints the ribbon that holds it.
    /// </summary>
    public abstract class RibbonItem
    {
        private string _text;
        private bool _visible = true;

        /// <summary>The Ribbon, or the item, whose collection holds this item.</summary>
        internal object Parent;

        /// <summary>Where the ribbon last laid the item out; empty while it is not shown.</summary>
        internal Rectangle Bounds;

        internal Ribbon Owner => OwnerOf(Parent);

        internal static Ribbon OwnerOf(object parent) => parent as Ribbon ?? (parent as RibbonItem)?.Owner;

        protected void Changed() => Owner?.Invalidate();

        public string Text
        {
            get { return _text; }
            set { _text = value; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed(); }
        }

        public object Tag { get; set; }
    }

    public class RibbonItemCollection<T> : Collection<T> where T : RibbonItem
    {
        private readonly object _parent;

        internal RibbonItemCollection(object parent)
        {
            _parent = parent;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = _parent;
            base.InsertItem(index, item);
            RibbonItem.OwnerOf(_parent)?.Invalidate();
        }
    }

    public class RibbonButton : RibbonItem
    {
        private bool _enabled = true;

        public RibbonButton()
        {
            DropDownItems = new RibbonItemCollection<RibbonItem>(this);
        }

        public event EventHandler Click;

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed(); }
        }

        public Image Image { get; set; }

        public Image SmallImage { get; set; }

        public RibbonButtonStyle Style { get; set; }

        public RibbonItemCollection<RibbonItem> DropDownItems { get; }

        public RibbonElementSizeMode MaxSizeMode { get; set; } = RibbonElementSizeMode.Large;

        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        public bool CheckOnClick { get; set; }
    }

    public class RibbonOrbOptionButton : RibbonButton
    {
    }

    public class RibbonButtonList : RibbonItem
    {
        public RibbonButtonList()
        {
            Buttons = new RibbonItemCollection<RibbonButton>(this);
            DropDownItems = new RibbonItemCollection<RibbonItem>(this);
        }

        public RibbonItemCollection<RibbonButton> Buttons { get; }

        public RibbonItemCollection<RibbonItem> DropDownItems { get; }

        public RibbonElementSizeMode ButtonsSizeMode { get; set; }

        public bool FlowToBottom { get; set; }

        public Size ItemsSizeInDropwDownMode { get; set; }

        public int ItemsWideInLargeMode { get; set; }

        public int ItemsWideInMediumMode { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonUpDown : RibbonItem
    {
        public string TextBoxText { get; set; }

        public int TextBoxWidth { get; set; }

        public string Value { get; set; }
    }

    public class RibbonHost : RibbonItem
    {
        public Control HostedControl { get; set; }
    }

    public class RibbonPanel : RibbonItem
    {
        public RibbonPanel()
        {
            Items = new RibbonItemCollection<RibbonItem>(this);
        }

        public RibbonItemCollection<RibbonItem> Items { get; }

        public bool ButtonMoreVisible { get; set; }
    }

    public class RibbonTab : RibbonItem
    {
        public RibbonTab()
        {
            Panels = new RibbonItemCollection<RibbonPanel>(this);
        }

        public RibbonItemCollection<RibbonPanel> Panels { get; }
    }

    public class RibbonQuickAccessToolbar : RibbonItem
    {
        internal RibbonQuickAccessToolbar(Ribbon owner)
        {
            Parent = owner;
            Items = new RibbonItemCollection<RibbonItem>(this);
        }

        public RibbonItemCollection<RibbonItem> Items { get; }
    }

    /// <summary>
    /// The menu that the orb opens; the ribbon fills it from MenuItems each time it opens.
    /// </summary>
    public class RibbonOrbDropDown : ToolStripDropDown
    {
        internal RibbonOrbDropDown(Ribbon owner)
        {
            MenuItems = new RibbonItemCollection<RibbonItem>(owner);
        }

        public RibbonItemCollection<RibbonItem> MenuItems { get; }

        public int BorderRoundness { get; set; }
    }
}
