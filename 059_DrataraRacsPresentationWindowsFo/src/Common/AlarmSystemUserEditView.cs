/*
 * Shows one alarm system user in the edit form by copying its alarm system ID as text, alarm
 * system name, name and description into the text boxes that the base edit view provides.
 */
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public class AlarmSystemUserEditView : AlarmSystemObjectEditView, IAlarmSystemUserEditView
    {
        #region [ Methods ]

        #region Public

        #region IAlarmSystemUserEditView Members

        /// <summary>
        /// User must not be null, since the first assignment reads one of its members.
        /// </summary>
        public void FillControls(AlarmSystemUser User)
        {
            txtAlarmSystemID.Text = User.AlarmSystemID.ToString();
            txtAlarmSystemName.Text = User.AlarmSystemName;
            txtName.Text = User.Name;
            txtDescription.Text = User.Description;
        }

        #endregion

        #endregion

        #endregion
    }
}
