/*
 * Gathers a login and a password in a two-row table: labels sit in a 90-pixel column and the boxes
 * take the remaining width. Login and Password hand back the text exactly as typed. The password
 * box shows the system mask character, so the typed text is not shown on screen.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.LoginView
{
    /// <summary>
    /// The login dialog of the start in its plainest form: the login, the password (masked) and the
    /// dialog's OK and Cancel buttons.
    /// </summary>
    public class LoginView : BaseEditView, ILoginView
    {
        private readonly TextEdit txtLogin = new TextEdit { Name = "txtLogin", Dock = DockStyle.Fill };
        private readonly TextEdit txtPassword = new TextEdit { Name = "txtPassword", Dock = DockStyle.Fill };

        public LoginView()
        {
            txtPassword.Properties.UseSystemPasswordChar = true;
            var fields = new TableLayoutPanel { Name = "fields", Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, Padding = new Padding(8) };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            fields.Controls.Add(new LabelControl { Text = "Login" }, 0, 0);
            fields.Controls.Add(txtLogin, 1, 0);
            fields.Controls.Add(new LabelControl { Text = "Password" }, 0, 1);
            fields.Controls.Add(txtPassword, 1, 1);
            Controls.Add(fields);
            // The table is docked to Fill. Bringing it to the front makes it dock last, so it
            // takes only the space that the base view's other docked controls leave instead of
            // lying under them.
            fields.BringToFront();
            Caption = "Login";
            Size = new Size(400, 130);
        }

        public string Login
        {
            get { return txtLogin.Text; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }
    }
}
