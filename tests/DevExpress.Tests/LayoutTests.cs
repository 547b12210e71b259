/*
 * Builds layout controls in code, hosts each in a FormHost and checks where the editors end up and
 * whether they show. The first test covers a caption placed left of its editor, items stacked in
 * order, and a hidden item hiding its editor. The second covers a tabbed group that outgrows its
 * height and makes the layout scroll. All asserts run inside the using block, while the host
 * exists.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Xunit;

namespace DevExpress.Tests
{
    public class LayoutTests
    {
        [Fact]
        public void LayoutControlPlacesItsEditorsBesideTheirCaptionsAndHidesHiddenItems()
        {
            // As the designer writes it: the editors are children of the layout control, the items name them.
            var layout = new LayoutControl { Dock = DockStyle.Fill };
            var name = new TextEdit();
            var note = new MemoEdit();
            layout.Controls.Add(name);
            layout.Controls.Add(note);
            // The name item spans 300×24 at the origin and the note item starts at y = 24, just
            // under it, so the note editor's Top should be at or below the name editor's Bottom.
            var nameItem = new LayoutControlItem { Control = name, Text = "Name", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(300, 24) };
            var noteItem = new LayoutControlItem { Control = note, Text = "Note", Location = new System.Drawing.Point(0, 24), Size = new System.Drawing.Size(300, 100) };
            layout.Root.Items.AddRange(new BaseLayoutItem[] { nameItem, noteItem });
            using (new FormHost(layout))
            {
                Assert.True(name.Visible);
                Assert.True(name.Left > 0, "the caption is left of the editor");
                Assert.True(note.Top >= name.Bottom, "the second item is below the first");

                // Setting the item to Never must hide its editor as well; FormHost.Pump is called
                // between the change and the check of note.Visible.
                noteItem.Visibility = LayoutVisibility.Never;
                FormHost.Pump();
                Assert.False(note.Visible);
            }
        }

        [Fact]
        public void TabbedGroupWhoseHeadersNeedMoreRowsThanItsHeightScrollsToShowThePage()
        {
            // A multi-line tabbed group designed wide, shown narrow: its header rows outgrow the layout's height.
            var layout = new LayoutControl { Size = new System.Drawing.Size(400, 260) };
            // The 1270-pixel design width is over three times the layout's 400, and with MultiLine
            // set the 21 long headers wrap into rows.
            var tabs = new TabbedControlGroup { MultiLine = DevExpress.Utils.DefaultBoolean.True, Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(1270, 200) };
            layout.Root.Items.Add(tabs);
            var memo = new MemoEdit();
            layout.Controls.Add(memo);
            for (var i = 0; i < 21; i++)
            {
                var page = tabs.AddTabPage("Access point group " + i);
                // Only page 0 holds the memo, sized 1260×120; the test expects at least 100 pixels
                // of that height to survive and puts its bounds in the failure message.
                if (i == 0) page.Items.Add(new LayoutControlItem { Control = memo, Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(1260, 120) });
            }
            using (new FormHost(layout))
            {
                FormHost.Pump();
                Assert.True(memo.Visible);
                Assert.True(memo.Height >= 100, "the page keeps room for its editor: " + memo.Bounds);
                Assert.True(layout.VerticalScroll.Visible, "the layout scrolls to what its height can't show");
            }
        }
    }
}
