// Plain stand-in for the Office-style ribbon control library, which no package registry serves here.
// The ribbon control itself: it lays out, paints and clicks its items plainly. Written from its one
// caller, RibbonBar's MainWindow.Designer.cs, with the members it uses.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public class Ribbon : Control
    {
        private const int Gap = 4, SmallButton = 22, Row = 20, TitleHeight = 16, ArrowHeight = 14;

        private string _orbText;
        private bool _minimized;
        private Rectangle _orbBounds, _panelArea;
        private readonly ContextMenuStrip _buttonDropDown = new ContextMenuStrip();

        /// <summary>Every item as last laid out, each after the item that holds it.</summary>
        private readonly List<RibbonItem> _shown = new List<RibbonItem>();

        internal RibbonTab ActiveTab;

        /// <summary>The drop-down that a click opened last.</summary>
        internal ToolStripDropDown ActiveDropDown;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            ResizeRedraw = true;
            Tabs = new RibbonItemCollection<RibbonTab>(this);
            QuickAcessToolbar = new RibbonQuickAccessToolbar(this);
            OrbDropDown = new RibbonOrbDropDown(this);
        }

        public RibbonItemCollection<RibbonTab> Tabs { get; }

        public RibbonQuickAccessToolbar QuickAcessToolbar { get; }

        public RibbonOrbDropDown OrbDropDown { get; }

        public string OrbText
        {
            get { return _orbText; }
            set { _orbText = value; Invalidate(); }
        }

        /// <summary>Leaves only the tab headers, without the selected tab's panels.</summary>
        public bool Minimized
        {
            get { return _minimized; }
            set { _minimized = value; Invalidate(); }
        }

        public Image OrbImage { get; set; }

        public RibbonOrbStyle OrbStyle { get; set; }

        public RibbonTheme ThemeColor { get; set; }

        public Font RibbonTabFont { get; set; }

        public Padding TabsMargin { get; set; }

        private static int TextWidth(string text, Font font) => TextRenderer.MeasureText(text ?? "", font).Width;

        private void Place(RibbonItem item, Rectangle bounds)
        {
            item.Bounds = bounds;
            _shown.Add(item);
        }

        /// <summary>
        /// Lays out the orb and the quick access toolbar in the top row, the visible tabs' headers
        /// below them, and the selected tab's visible panels below those.
        /// </summary>
        private void Arrange()
        {
            foreach (var item in _shown)
                item.Bounds = Rectangle.Empty;
            _shown.Clear();
            _panelArea = Rectangle.Empty;

            _orbBounds = new Rectangle(Gap, 2, TextWidth(OrbText, Font) + 4 * Gap, SmallButton);
            int x = _orbBounds.Right + Gap;
            foreach (var item in QuickAcessToolbar.Items.Where(i => i.Visible))
            {
                Place(item, new Rectangle(x, 2, SmallButton, SmallButton));
                x += SmallButton + 2;
            }

            var tabFont = RibbonTabFont ?? Font;
            int tabTop = Math.Max(TabsMargin.Top, _orbBounds.Bottom + 2), tabHeight = tabFont.Height + 6;
            x = TabsMargin.Left;
            foreach (var tab in Tabs.Where(t => t.Visible))
            {
                Place(tab, new Rectangle(x, tabTop, TextWidth(tab.Text, tabFont) + 4 * Gap, tabHeight));
                x = tab.Bounds.Right + 2;
            }
            if (ActiveTab == null || !ActiveTab.Visible || !Tabs.Contains(ActiveTab))
                ActiveTab = Tabs.FirstOrDefault(t => t.Visible);
            if (Minimized || ActiveTab == null)
                return;

            _panelArea = new Rectangle(0, tabTop + tabHeight, ClientSize.Width, ClientSize.Height - tabTop - tabHeight);
            int top = _panelArea.Top + Gap, bottom = _panelArea.Bottom - Gap;
            x = TabsMargin.Left;
            foreach (var panel in ActiveTab.Panels.Where(p => p.Visible))
            {
                Place(panel, Rectangle.Empty);
                int left = x;
                x += Gap;
                foreach (var item in panel.Items.Where(i => i.Visible))
                    x = PlaceInPanel(item, x, top + Gap, bottom - TitleHeight) + Gap;
                int width = Math.Max(x - left, TextWidth(panel.Text, Font) + 2 * Gap);
                panel.Bounds = new Rectangle(left, top, width, bottom - top);
                x = left + width + Gap;
            }
        }

        /// <summary>
        /// A button list is a column of rows, one for each of its buttons, with an arrow row below
        /// them that opens its drop-down; any other item is one large column. Returns the right edge.
        /// </summary>
        private int PlaceInPanel(RibbonItem item, int x, int top, int bottom)
        {
            if (item is RibbonButtonList list)
            {
                var buttons = list.Buttons.Where(b => b.Visible).ToList();
                int width = buttons.Select(b => TextWidth(b.Text, Font)).DefaultIfEmpty(0).Max() + 16 + 3 * Gap;
                int y = top;
                foreach (var button in buttons)
                {
                    Place(button, new Rectangle(x, y, width, Row));
                    y += Row;
                }
                if (list.DropDownItems.Count > 0)
                    Place(list, new Rectangle(x, y, width, ArrowHeight));
                return x + width;
            }
            int columnWidth = Math.Max(40, TextWidth(item.Text, Font) + 2 * Gap);
            Place(item, new Rectangle(x, top, columnWidth, bottom - top));
            return x + columnWidth;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Arrange();
            var g = e.Graphics;
            g.FillRectangle(SystemBrushes.Highlight, _orbBounds);
            TextRenderer.DrawText(g, OrbText, Font, _orbBounds, SystemColors.HighlightText);
            g.FillRectangle(SystemBrushes.Control, _panelArea);
            foreach (var item in _shown)
            {
                var r = item.Bounds;
                switch (item)
                {
                    case RibbonTab tab:
                        if (tab == ActiveTab)
                            g.FillRectangle(SystemBrushes.Control, r);
                        TextRenderer.DrawText(g, tab.Text, RibbonTabFont ?? Font, r, SystemColors.ControlText);
                        break;
                    case RibbonPanel panel:
                        g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                        var title = new Rectangle(r.X, r.Bottom - TitleHeight, r.Width, TitleHeight);
                        TextRenderer.DrawText(g, panel.Text, Font, title, SystemColors.ControlText);
                        break;
                    case RibbonButtonList _:
                        TextRenderer.DrawText(g, "\u25BE", Font, r, SystemColors.ControlText);
                        break;
                    case RibbonButton button:
                        PaintButton(g, button);
                        break;
                    default:
                        TextRenderer.DrawText(g, item.Text, Font, r, SystemColors.ControlText);
                        break;
                }
            }
        }

        /// <summary>
        /// A button in a row (quick access toolbar, button list) shows its small image with the text
        /// beside it; a large one its image with the text below. Compact buttons show no text.
        /// </summary>
        private void PaintButton(Graphics g, RibbonButton button)
        {
            var r = button.Bounds;
            bool small = r.Height <= SmallButton;
            var image = small ? button.SmallImage ?? button.Image : button.Image ?? button.SmallImage;
            var imageBounds = small
                ? new Rectangle(r.X + 3, r.Y + (r.Height - 16) / 2, 16, 16)
                : new Rectangle(r.X + (r.Width - 32) / 2, r.Y + 3, 32, 32);
            g.DrawRectangle(button.Enabled ? SystemPens.ControlDarkDark : SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            if (image != null)
                if (button.Enabled)
                    g.DrawImage(image, imageBounds);
                else
                    ControlPaint.DrawImageDisabled(g, image, imageBounds.X, imageBounds.Y, BackColor);
            if (button.MaxSizeMode == RibbonElementSizeMode.Compact)
                return;
            var textBounds = small
                ? Rectangle.FromLTRB(imageBounds.Right + 2, r.Top, r.Right, r.Bottom)
                : Rectangle.FromLTRB(r.Left, imageBounds.Bottom, r.Right, r.Bottom);
            var flags = small ? TextFormatFlags.VerticalCenter : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, button.Text, Font, textBounds, button.Enabled ? SystemColors.ControlText : SystemColors.GrayText, flags);
        }

        /// <summary>
        /// The orb opens its drop-down, a tab header selects the tab, a button list's arrow or a
        /// drop-down button opens a drop-down of its items, and any other enabled button is clicked.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            Arrange();
            if (_orbBounds.Contains(e.Location))
            {
                ShowDropDown(OrbDropDown, OrbDropDown.MenuItems, _orbBounds);
                return;
            }
            switch (_shown.LastOrDefault(i => i.Bounds.Contains(e.Location)))
            {
                case RibbonTab tab:
                    ActiveTab = tab;
                    Invalidate();
                    break;
                case RibbonButtonList list:
                    ShowDropDown(_buttonDropDown, list.DropDownItems, list.Bounds);
                    break;
                case RibbonButton button when !button.Enabled:
                    break;
                case RibbonButton button when button.Style == RibbonButtonStyle.DropDown:
                    ShowDropDown(_buttonDropDown, button.DropDownItems, button.Bounds);
                    break;
                case RibbonButton button:
                    button.OnClick();
                    break;
            }
        }

        private void ShowDropDown(ToolStripDropDown dropDown, IEnumerable<RibbonItem> items, Rectangle under)
        {
            dropDown.Items.Clear();
            AddMenuItems(dropDown.Items, items);
            ActiveDropDown = dropDown;
            dropDown.Show(this, new Point(under.Left, under.Bottom));
        }

        /// <summary>
        /// Lists the visible items as menu items: a button list's buttons in its place, a drop-down
        /// button as a submenu of its own items.
        /// </summary>
        private static void AddMenuItems(ToolStripItemCollection menu, IEnumerable<RibbonItem> items)
        {
            foreach (var item in items.Where(i => i.Visible))
            {
                switch (item)
                {
                    case RibbonSeparator _:
                        menu.Add(new ToolStripSeparator());
                        break;
                    case RibbonButtonList list:
                        AddMenuItems(menu, list.Buttons);
                        break;
                    case RibbonButton button:
                        var menuItem = new ToolStripMenuItem(button.Text, button.SmallImage) { Enabled = button.Enabled };
                        if (button.Style == RibbonButtonStyle.DropDown)
                            AddMenuItems(menuItem.DropDownItems, button.DropDownItems);
                        else
                            menuItem.Click += (sender, e) => button.OnClick();
                        menu.Add(menuItem);
                        break;
                    default:
                        menu.Add(new ToolStripLabel(item.Text));
                        break;
                }
            }
        }
    }
}
