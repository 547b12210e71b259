using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The dialog that adds a role, in its plainest form: name, description, OK and Cancel.
    /// </summary>
    public class RoleAddView : AddView, IRoleAddView
    {
        private readonly TextEdit txtName = DialogFields.Text("txtName");
        private readonly TextEdit txtDescription = DialogFields.Text("txtDescription");

        public RoleAddView()
        {
            DialogFields.Add(this, "Name", txtName, "Description", txtDescription);
            Caption = "New role";
        }

        public string RoleName => txtName.Text;

        public string Description => txtDescription.Text;
    }
}
