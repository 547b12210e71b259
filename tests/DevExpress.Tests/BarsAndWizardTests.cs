/*
 * Checks bar, ribbon and wizard controls as a user meets them on a shown form. The bar tests wire
 * a BarManager to the form through a top BarDockControl and add a bar with items. They then find
 * the ToolStrip inside the dock control and act on its items. The ribbon test searches the
 * ribbon's control tree for the strip tagged with a group. The wizard test clicks its Next and
 * Back buttons. FormHost.Pump lets queued messages run before the asserts, and each form is closed
 * and disposed when its test ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraWizard;
using Xunit;

namespace DevExpress.Tests
{
    public class BarsAndWizardTests
    {
        [Fact]
        public void ABarItemShownOnABarRaisesItemClick()
        {
            var form = new Form { ShowInTaskbar = false };
            var manager = new BarManager();
            var dockTop = new BarDockControl { Dock = DockStyle.Top, Manager = manager };
            // The dock control is registered with the manager and added to the form, and
            // manager.Form is set, before any bar is created; the bar is then expected as a
            // ToolStrip inside dockTop.
            manager.DockControls.Add(dockTop);
            form.Controls.Add(dockTop);
            manager.Form = form;
            var bar = new Bar(manager, "Tools") { DockStyle = BarDockStyle.Top };
            var refresh = new BarButtonItem(manager, "Refresh");
            bar.AddItem(refresh);
            var clicked = new List<BarItem>();
            // Both the item's own ItemClick and the manager-wide ItemClick are counted; a single
            // click must reach each of them exactly once.
            refresh.ItemClick += (s, e) => clicked.Add(e.Item);
            var managerClicks = 0;
            manager.ItemClick += (s, e) => managerClicks++;
            form.Show();
            try
            {
                FormHost.Pump();
                // Single requires exactly one ToolStrip in the dock control and exactly one strip
                // item captioned Refresh.
                var strip = dockTop.Controls.OfType<ToolStrip>().Single();
                var button = strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Refresh");
                button.PerformClick();
                Assert.Equal(new BarItem[] { refresh }, clicked);
                Assert.Equal(1, managerClicks);

                // A disabled item does not click.
                refresh.Enabled = false;
                FormHost.Pump();
                // Disabling the BarButtonItem must carry over to its ToolStripItem; the item is
                // looked up again rather than reusing button.
                Assert.False(strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Refresh").Enabled);
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void AChoiceInABarsLookUpReachesTheItemsEditValue()
        {
            var form = new Form { ShowInTaskbar = false };
            var manager = new BarManager();
            var dockTop = new BarDockControl { Dock = DockStyle.Top, Manager = manager };
            manager.DockControls.Add(dockTop);
            form.Controls.Add(dockTop);
            manager.Form = form;
            var bar = new Bar(manager, "Tools") { DockStyle = BarDockStyle.Top };
            var lookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            var item = new BarEditItem(manager, lookUp);
            bar.AddItem(item);
            var changes = 0;
            item.EditValueChanged += (s, e) => changes++;
            form.Show();
            try
            {
                FormHost.Pump();
                // The choices arrive once the bar is built, as a view fills them.
                lookUp.ValueMember = "Id";
                lookUp.DisplayMember = "Name";
                // Department comes from EditorTests. With ValueMember Id the edit value is the Id,
                // so choosing index 1 (Service) must give 20.
                lookUp.DataSource = new List<EditorTests.Department> { new EditorTests.Department { Id = 10, Name = "Sales" }, new EditorTests.Department { Id = 20, Name = "Service" } };
                var strip = dockTop.Controls.OfType<ToolStrip>().Single();
                // The BarEditItem is expected as a LookUpEdit hosted in a ToolStripControlHost,
                // and its inner ComboBox takes the choice.
                var editor = strip.Items.OfType<ToolStripControlHost>().Select(h => h.Control).OfType<DevExpress.XtraEditors.LookUpEdit>().Single();
                editor.Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                FormHost.Pump();
                Assert.Equal(20, item.EditValue);
                Assert.Equal(1, changes);
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void ARibbonGroupShowsAllItsItemsWithoutAnOverflow()
        {
            var ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            var page = new DevExpress.XtraBars.Ribbon.RibbonPage("Page");
            var group = new DevExpress.XtraBars.Ribbon.RibbonPageGroup("Where");
            page.Groups.Add(group);
            ribbon.Pages.Add(page);
            // Both small styles are combined, and alarms also gets a 32×32 image; even so, every
            // item of the group must be placed on the strip itself, with none in its overflow.
            var small = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            var alarms = new BarButtonItem(ribbon.Manager, "Alarm Zones") { RibbonStyle = small };
            alarms.ImageOptions.Image = new System.Drawing.Bitmap(32, 32);
            group.ItemLinks.Add(new BarButtonItem(ribbon.Manager, "Access Zones") { RibbonStyle = small });
            group.ItemLinks.Add(alarms);
            using (new FormHost(ribbon))
            {
                // The group's strip is recognised by its Tag being the group object.
                var strip = Walk(ribbon).OfType<ToolStrip>().Single(s => s.Tag == group);
                Assert.All(strip.Items.Cast<ToolStripItem>(), i => Assert.Equal(ToolStripItemPlacement.Main, i.Placement));
            }
        }
        /// <summary>
        /// Yields each child before that child's descendants, recursing through every level of the
        /// tree.
        /// </summary>
        static IEnumerable<Control> Walk(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Walk(c)));

        [Fact]
        public void WizardGoesNextAndBackAndCanBeStopped()
        {
            var wizard = new WizardControl { Dock = DockStyle.Fill };
            var welcome = new WelcomeWizardPage { Text = "Welcome" };
            var details = new WizardPage { Text = "Details" };
            var done = new CompletionWizardPage { Text = "Done" };
            // Pages are kept in the order welcome, details, done, and the first one is selected at
            // the start.
            wizard.Pages.AddRange(new BaseWizardPage[] { welcome, details, done });
            using (new FormHost(wizard))
            {
                var changes = new List<string>();
                wizard.SelectedPageChanged += (s, e) => changes.Add(e.PrevPage.Text + ">" + e.Page.Text);
                // The buttons are found by matching their captions to NextText and PreviousText,
                // so those two texts must differ.
                var next = wizard.Controls.OfType<WizardButton>().Single(b => b.Text == wizard.NextText);
                var back = wizard.Controls.OfType<WizardButton>().Single(b => b.Text == wizard.PreviousText);

                Assert.Same(welcome, wizard.SelectedPage);
                next.PerformClick();
                Assert.Same(details, wizard.SelectedPage);
                Assert.True(details.Visible);
                Assert.False(welcome.Visible);

                back.PerformClick();
                Assert.Same(welcome, wizard.SelectedPage);

                // A handler of NextClick that handles the click keeps the page.
                WizardCommandButtonClickEventHandler stop = (s, e) => e.Handled = true;
                // When a NextClick handler marks the click handled, the page stays and no
                // SelectedPageChanged is raised; the handler is removed right after.
                wizard.NextClick += stop;
                next.PerformClick();
                Assert.Same(welcome, wizard.SelectedPage);
                wizard.NextClick -= stop;

                // So does a SelectedPageChanging handler that cancels.
                wizard.SelectedPageChanging += (s, e) => e.Cancel = e.Page == done;
                // The first click moves from Welcome to Details. The second aims at Done and is
                // cancelled, so the page stays on Details.
                next.PerformClick();
                next.PerformClick();
                Assert.Same(details, wizard.SelectedPage);
                // Only completed changes are recorded: the handled click and the cancelled change
                // add nothing to the list.
                Assert.Equal(new[] { "Welcome>Details", "Details>Welcome", "Welcome>Details" }, changes);
            }
        }
    }
}
