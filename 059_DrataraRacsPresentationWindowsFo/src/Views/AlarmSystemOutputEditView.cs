// The plainest working form of the alarm system output edit dialog, which no file holds: the first-commit alarm system
// object edit view (the system's number and name, the output's name and description), as the alarm system user's.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// An output read from an alarm system terminal: its system's number and name, its name and description.
    /// </summary>
    public class AlarmSystemOutputEditView : AlarmSystemObjectEditView, IAlarmSystemOutputEditView
    {
        public void FillControls(AlarmSystemOutput output)
        {
            txtAlarmSystemID.Text = output.AlarmSystemID.ToString();
            txtAlarmSystemName.Text = output.AlarmSystemName;
            txtName.Text = output.Name;
            txtDescription.Text = output.Description;
        }
    }
}
