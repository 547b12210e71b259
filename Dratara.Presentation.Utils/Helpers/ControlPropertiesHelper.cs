using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>Makes the editors inside a control (a details view, say) read-only or editable.</summary>
    public static class ControlPropertiesHelper
    {
        /// <summary>Every editor and grid inside the control (at any depth) becomes read-only, or editable again.</summary>
        public static void SetChildrenReadOnly(this Control control, bool readOnly)
        {
            foreach (Control child in control.Controls)
            {
                switch (child)
                {
                    case BaseEdit edit:
                        edit.Properties.ReadOnly = readOnly;
                        break;
                    case GridControl grid when grid.MainView is ColumnView view:
                        view.OptionsBehavior.Editable = !readOnly;
                        break;
                    case TextBoxBase textBox:
                        textBox.ReadOnly = readOnly;
                        break;
                }
                SetChildrenReadOnly(child, readOnly);
            }
        }

        public static void SetChildsReadOnly(Control control, bool readOnly)
        {
            SetChildrenReadOnly(control, readOnly);
        }
    }
}
