/*
 * Collects the present password, a new one and its confirmation, each masked, in a three-row table
 * above the dialog's OK and Cancel. The properties return the raw typed text; this dialog does not
 * compare or check the values.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The dialog that changes an operator's password, in its plainest form: the present password,
    /// the new one and its confirmation (all masked), OK and Cancel.
    /// </summary>
    public class OperatorPasswordChangeView : EditView, IOperatorPasswordChangeView
    {
        private readonly TextEdit txtOldPassword = Masked("txtOldPassword");
        private readonly TextEdit txtNewPassword = Masked("txtNewPassword");
        private readonly TextEdit txtNewPasswordConfirmation = Masked("txtNewPasswordConfirmation");

        public OperatorPasswordChangeView()
        {
            // The first column has a fixed width of 150 pixels for the labels; the second takes
            // the rest for the editors.
            var fields = new TableLayoutPanel { Name = "fields", Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, Padding = new Padding(8) };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddField(fields, 0, "Present password", txtOldPassword);
            AddField(fields, 1, "New password", txtNewPassword);
            AddField(fields, 2, "Confirm new password", txtNewPasswordConfirmation);
            Controls.Add(fields);
            // Brought to the front so it is docked last and fills only the space left by the
            // dialog's other docked controls.
            fields.BringToFront();
            Caption = "Change password";
            Size = new Size(420, 160);
        }

        /// <summary>
        /// Builds a fill-docked text editor with the system password character, under the given
        /// name.
        /// </summary>
        private static TextEdit Masked(string name)
        {
            var edit = new TextEdit { Name = name, Dock = DockStyle.Fill };
            edit.Properties.UseSystemPasswordChar = true;
            return edit;
        }

        /// <summary>
        /// The label goes in column 0 and the editor in column 1 of the given row.
        /// </summary>
        private static void AddField(TableLayoutPanel fields, int row, string label, Control edit)
        {
            fields.Controls.Add(new LabelControl { Text = label }, 0, row);
            fields.Controls.Add(edit, 1, row);
        }

        public string OldPassword
        {
            get { return txtOldPassword.Text; }
        }

        public string NewPassword
        {
            get { return txtNewPassword.Text; }
        }

        public string NewPasswordConfirmation
        {
            get { return txtNewPasswordConfirmation.Text; }
        }
    }
}
