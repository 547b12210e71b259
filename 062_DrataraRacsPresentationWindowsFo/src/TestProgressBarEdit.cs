/*
 * Provides a progress bar control that reports CustomEditName as its editor type, which pairs it
 * with TestRepositoryCustomEdit. Its static constructor runs the registration before any instance
 * is made.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    [ToolboxItem(true)]
    public class TestProgressBarEdit : DevExpress.XtraEditors.ProgressBarControl
    {
        static TestProgressBarEdit()
        {
            TestRepositoryCustomEdit.RegisterCustomEdit();
        }

        public TestProgressBarEdit()
        {

        }
        public override string EditorTypeName
        {
            get { return TestRepositoryCustomEdit.CustomEditName; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new TestRepositoryCustomEdit Properties
        {
            // The as-cast yields null if the base settings object is not a
            // TestRepositoryCustomEdit.
            get { return base.Properties as TestRepositoryCustomEdit; }
        }
    }
}
