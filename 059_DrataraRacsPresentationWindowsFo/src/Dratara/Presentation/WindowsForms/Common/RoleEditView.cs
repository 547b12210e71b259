/*
 * Lets the operator change a role's name and description. FillRole writes the current values into
 * two text fields, which DialogFields creates and lays out in the constructor. RoleName and
 * Description read back whatever the fields hold at the moment they are asked, edited or not.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The dialog that edits a role, in its plainest form: name, description, OK and Cancel.
    /// </summary>
    public class RoleEditView : EditView, IRoleEditView
    {
        private readonly TextEdit txtName = DialogFields.Text("txtName");
        private readonly TextEdit txtDescription = DialogFields.Text("txtDescription");

        public RoleEditView()
        {
            DialogFields.Add(this, "Name", txtName, "Description", txtDescription);
            Caption = "Role";
        }

        public void FillRole(string name, string description)
        {
            txtName.Text = name;
            txtDescription.Text = description;
        }

        public string RoleName => txtName.Text;

        public string Description => txtDescription.Text;
    }
}
