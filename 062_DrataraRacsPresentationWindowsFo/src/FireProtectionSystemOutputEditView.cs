/*
 * Shows a fire protection system output in the text boxes inherited from
 * FireProtectionSystemObjectEditView. FillControls copies the output's ID, name, description and
 * linked FPS object name and ID into them, and throws if output is null.
 */
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FireProtectionSystemOutputEditView : FireProtectionSystemObjectEditView, IFireProtectionSystemOutputEditView
    {

        public FireProtectionSystemOutputEditView()
        {
            // Unlike the zone view, which fills and reads attendanceZoneSelector, this view calls
            // the base's AttendanceZoneSelectorDispose.
            AttendanceZoneSelectorDispose();
        }

        public void FillControls(FireProtectionSystemOutput output)
        {
            txtID.Text = output.ID.ToString();
            txtName.Text = output.Name;
            txtDescription.Text = output.Description;
            txtFireProtectionSystemName.Text = output.FpsObjectName;
            txtFireProtectionSystemID.Text = output.FpsObjectID;
        }
    }
}
