/*
 * Shows a fire protection system input in the text boxes inherited from
 * FireProtectionSystemObjectEditView. FillControls copies the input's ID, name, description and
 * linked FPS object name and ID into them, and throws if input is null.
 */
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FireProtectionSystemInputEditView : FireProtectionSystemObjectEditView, IFireProtectionSystemInputEditView
    {
        public FireProtectionSystemInputEditView()
        {
            // Unlike the zone view, which fills and reads attendanceZoneSelector, this view calls
            // the base's AttendanceZoneSelectorDispose.
            AttendanceZoneSelectorDispose();
        }

        public void FillControls(FireProtectionSystemInput input)
        {
            txtID.Text = input.ID.ToString();
            txtName.Text = input.Name;
            txtDescription.Text = input.Description;
            txtFireProtectionSystemName.Text = input.FpsObjectName;
            txtFireProtectionSystemID.Text = input.FpsObjectID;
        }
    }
}
