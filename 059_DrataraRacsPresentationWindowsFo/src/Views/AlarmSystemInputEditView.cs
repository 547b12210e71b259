// The plainest working form of the alarm system input edit dialog, which no file holds: the first-commit alarm system
// object edit view (the system's number and name, the input's name and description), as the alarm system user's.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// An input read from an alarm system terminal: its system's number and name, its name and description.
    /// </summary>
    public class AlarmSystemInputEditView : AlarmSystemObjectEditView, IAlarmSystemInputEditView
    {
        public void FillControls(AlarmSystemInput input)
        {
            txtAlarmSystemID.Text = input.AlarmSystemID.ToString();
            txtAlarmSystemName.Text = input.AlarmSystemName;
            txtName.Text = input.Name;
            txtDescription.Text = input.Description;
        }
    }
}
