/*
 * The tests drive a shown MainWindow through its single Ribbon. Clicks are sent as synthetic left
 * mouse clicks at a point in ribbon coordinates, then messages are pumped so handlers and repaints
 * run before the asserts. Each test gets a fresh window: the constructor shows it and finds the
 * ribbon, and Dispose releases it. Helpers find quick access buttons by index, tabs and panels by
 * text, and read the private orb option button through reflection. The tests treat quick access
 * button 1 as the one that reveals the hidden tab, panel and orb option.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RibbonBar.Tests
{
    /// <summary>Runs MainWindow as the program's start creates it, shown under a display.</summary>
    public class MainWindowTests : IDisposable
    {
        private readonly MainWindow _window = new MainWindow();
        private readonly Ribbon _ribbon;

        public MainWindowTests()
        {
            // Showing and pumping events first gives the form its handle and layout, which the
            // later bounds checks depend on.
            _window.Show();
            Application.DoEvents();
            // Single throws unless exactly one Ribbon is a direct child of the window, so a nested
            // or second ribbon fails every test here.
            _ribbon = _window.Controls.OfType<Ribbon>().Single();
        }

        public void Dispose() => _window.Dispose();

        private RibbonButton QuickAccess(int index) => (RibbonButton)_ribbon.QuickAcessToolbar.Items[index];

        private RibbonTab Tab(string text) => _ribbon.Tabs.Single(t => t.Text == text);

        private RibbonPanel Operations => Tab("Home").Panels.Single(p => p.Text == "Operations");

        private RibbonButtonList OperationsList => (RibbonButtonList)Operations.Items.Single();

        /// <summary>
        /// The field is looked up by its exact name, so renaming it makes GetField return null and
        /// the property throw.
        /// </summary>
        private bool OrbOptionsVisible =>
            ((RibbonButton)typeof(MainWindow).GetField("m_r_orbo_options", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(_window)).Visible;

        /// <summary>A left click on the ribbon where a user clicks.</summary>
        private void ClickAt(Point point)
        {
            // OnMouseClick is protected, so it is called through reflection; the point is taken in
            // the ribbon's client coordinates.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_ribbon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
            Application.DoEvents();
        }

        private void Click(RibbonItem item)
        {
            // Refreshing first makes Bounds match the current layout, and an item that is not laid
            // out fails the assert instead of being clicked at the origin. For example, bounds of
            // X 100, width 40, Y 5 and height 20 give a click at (120, 15).
            _ribbon.Refresh();
            Assert.False(item.Bounds.IsEmpty, $"{item.Text} is not shown");
            ClickAt(new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2));
        }

        [Fact]
        public void StartShowsTheRibbonWithTheOptionalPartsHidden()
        {
            Assert.Equal("Open button, second from the left should not give drop-down menu", _window.Text);
            Assert.Equal("File", _ribbon.OrbText);
            var quickAccess = _ribbon.QuickAcessToolbar.Items.Cast<RibbonButton>().ToList();
            Assert.Equal(6, quickAccess.Count);
            Assert.All(quickAccess, b => Assert.NotNull(b.SmallImage));
            // Buttons 3 and 4 start disabled, which DisabledButtonsIgnoreClicks relies on.
            Assert.Equal(new[] { true, true, true, false, false, true }, quickAccess.Select(b => b.Enabled));

            _ribbon.Refresh();
            Assert.All(quickAccess, b => Assert.False(b.Bounds.IsEmpty));
            Assert.Same(Tab("Home"), _ribbon.ActiveTab);
            Assert.False(Tab("View").Visible);
            Assert.True(Tab("View").Bounds.IsEmpty);
            Assert.False(Operations.Visible);
            Assert.True(OperationsList.Buttons[0].Bounds.IsEmpty);
            Assert.False(OrbOptionsVisible);
            Assert.True(_window.Controls.OfType<StatusStrip>().Single().Visible);
        }

        [Fact]
        public void OpenShowsTheHiddenPartsWithoutADropDown()
        {
            Click(QuickAccess(1));

            Assert.Null(_ribbon.ActiveDropDown);
            Assert.True(Tab("View").Visible);
            Assert.True(Operations.Visible);
            Assert.True(OrbOptionsVisible);
            _ribbon.Refresh();
            Assert.Equal(new[] { "translate", "rotate", "scale" }, OperationsList.Buttons.Select(b => b.Text));
            Assert.All(OperationsList.Buttons, b => Assert.False(b.Bounds.IsEmpty));
        }

        [Fact]
        public void OrbOpensItsDropDown()
        {
            // The point (10, 10) falls on the orb in the ribbon's top left corner.
            ClickAt(new Point(10, 10));

            Assert.Same(_ribbon.OrbDropDown, _ribbon.ActiveDropDown);
            Assert.True(_ribbon.OrbDropDown.Visible);
            Assert.Equal(_ribbon.OrbDropDown.MenuItems.Count, _ribbon.OrbDropDown.Items.Count);
            // Closing the drop-down keeps it from staying open after the window is disposed.
            _ribbon.OrbDropDown.Close();
        }

        [Fact]
        public void TabHeadersSelectTabsAndTheOperationsListOpensItsDropDown()
        {
            Click(QuickAccess(1));
            Click(Tab("View"));
            Assert.Same(Tab("View"), _ribbon.ActiveTab);
            _ribbon.Refresh();
            // Operations sits on the Home tab, so while View is active it gets no bounds.
            Assert.True(Operations.Bounds.IsEmpty);

            Click(Tab("Home"));
            Click(OperationsList);
            var dropDown = _ribbon.ActiveDropDown;
            Assert.True(dropDown.Visible);
            var texts = dropDown.Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
            Assert.Equal(21, texts.Count);
            Assert.Equal(new[] { "copy_of", "plane_3points" }, texts.Take(2));
            Assert.Equal("translate", texts.Last());
            dropDown.Close();
        }

        [Fact]
        public void DisabledButtonsIgnoreClicks()
        {
            var undo = QuickAccess(3);
            int clicks = 0;
            undo.Click += (sender, e) => clicks++;
            Click(undo);
            Assert.Equal(0, clicks);

            // The same click, once the button is enabled, raises Click exactly once.
            undo.Enabled = true;
            Click(undo);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void RefreshWindowRepaintsTheRibbon()
        {
            int paints = 0;
            _ribbon.Paint += (sender, e) => paints++;
            // DoEvents lets the queued paint run before the count is checked.
            _window.RefreshWindow();
            Application.DoEvents();
            Assert.True(paints > 0);
        }
    }
}
