/*
 * Collects a new operator's login, name, password and password confirmation in four rows above the
 * dialog's OK and Cancel. Each property reads its editor's text at the moment it is read.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The dialog that adds an operator, in its plainest form: login, name, password and its confirmation, OK and Cancel.
    /// </summary>
    public class OperatorAddView : AddView, IOperatorAddView
    {
        private readonly TextEdit txtLogin = DialogFields.Text("txtLogin");
        private readonly TextEdit txtName = DialogFields.Text("txtName");
        /// <summary>
        /// The two password editors hide their characters.
        /// </summary>
        private readonly TextEdit txtPassword = DialogFields.Text("txtPassword", true);
        private readonly TextEdit txtPasswordConfirmation = DialogFields.Text("txtPasswordConfirmation", true);

        public OperatorAddView()
        {
            // The pairs are laid out top to bottom in the order given.
            DialogFields.Add(this, "Login", txtLogin, "Name", txtName, "Password", txtPassword, "Confirm password", txtPasswordConfirmation);
            Caption = "New operator";
        }

        public string Login => txtLogin.Text;

        public string OperatorName => txtName.Text;

        public string Password => txtPassword.Text;

        public string PasswordConfirmation => txtPasswordConfirmation.Text;
    }
}
