/*
 * Edits an operator's login, name and description in three rows. FillOperator loads the current
 * values, and the properties read back whatever the user typed.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The dialog that edits an operator, in its plainest form: login, name, description, OK and Cancel.
    /// </summary>
    public class OperatorEditView : EditView, IOperatorEditView
    {
        private readonly TextEdit txtLogin = DialogFields.Text("txtLogin");
        private readonly TextEdit txtName = DialogFields.Text("txtName");
        private readonly TextEdit txtDescription = DialogFields.Text("txtDescription");

        public OperatorEditView()
        {
            DialogFields.Add(this, "Login", txtLogin, "Name", txtName, "Description", txtDescription);
            Caption = "Operator";
        }

        /// <summary>
        /// Overwrites any text already typed into the three editors.
        /// </summary>
        public void FillOperator(string login, string name, string description)
        {
            txtLogin.Text = login;
            txtName.Text = name;
            txtDescription.Text = description;
        }

        public string Login => txtLogin.Text;

        public string OperatorName => txtName.Text;

        public string Description => txtDescription.Text;
    }
}
