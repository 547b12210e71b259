/*
 * Checks how a control's skin is chosen: the skin named by BrateTo().SkinInfo1[0] can be set on
 * one control, and a control follows UserLookAndFeel.Default until it sets a skin of its own.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using Xunit;

namespace DevExpress.Tests
{
    public class LookAndFeelTests
    {
        [Fact]
        public void TheBrateToSkinNameIsAcceptedByAControl()
        {
            var name = new BrateTo().SkinInfo1[0];
            var panel = new PanelControl();
            panel.LookAndFeel.SkinName = name;
            Assert.Equal("BrateTo", panel.LookAndFeel.ActiveSkinName);
            // Setting SkinName on the control is expected to turn off UseDefaultLookAndFeel.
            Assert.False(panel.LookAndFeel.UseDefaultLookAndFeel);
        }

        [Fact]
        public void AControlUsesTheDefaultSkinUntilItSetsItsOwn()
        {
            // UserLookAndFeel.Default is shared by every control in the process, so the old skin
            // is saved here and put back in finally, even when an assert fails.
            var before = UserLookAndFeel.Default.SkinName;
            try
            {
                UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
                var edit = new TextEdit();
                Assert.Equal("Office 2019 Colorful", edit.LookAndFeel.ActiveSkinName);
                edit.LookAndFeel.SetSkinStyle("BrateTo");
                Assert.Equal("BrateTo", edit.LookAndFeel.ActiveSkinName);
                Assert.Equal("Office 2019 Colorful", UserLookAndFeel.Default.ActiveSkinName);
            }
            finally { UserLookAndFeel.Default.SkinName = before; }
        }
    }
}
