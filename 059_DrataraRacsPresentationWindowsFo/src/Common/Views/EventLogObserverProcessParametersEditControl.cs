/*
 * Edits the settings of an event-log observer process: a polling interval picked in whole seconds,
 * a notification switch and a listen port. SetParameters wraps the incoming parameter list in an
 * EventLogObserverProcessParameters object kept in _parameters and loads its values into the
 * editors. GetParameters writes the editors back into that same object and returns its list, so
 * SetParameters must run before GetParameters. The notification checkbox turns the port editor and
 * its hint label on or off.
 */
using DevExpress.Utils.Extensions;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventLogObserverProcessParametersEditControl : BaseCommunicationProcessParametersEditControl
    {
        /// <summary>
        /// Set only by SetParameters; GetParameters writes into it, so it stays null until
        /// SetParameters has been called.
        /// </summary>
        private EventLogObserverProcessParameters _parameters;

        public EventLogObserverProcessParametersEditControl()
        {
            InitializeComponent();

            FillPollingIntervalValues();
        }

        private void FillPollingIntervalValues()
        {
            // Offers 1 to 10 seconds; the parameters store milliseconds, converted on load and
            // save.
            var values = Enumerable.Range(1, 10);
            values.ForEach(value =>
            {
                cmbPollingInterval.AddItem(value.ToString(), value);
            });
        }

        public string LabelPollingInterval
        {
            set { itemPollingInterval.Text = value; }
        }

        public string LabelEnableNotification
        {
            set { itemEnableNotification.Text = value; }
        }

        public string LabelNotificationListenPort
        {
            set { itemNotificationListenPort.Text = value; }
        }

        public string LabelNotificationListenPortInfo
        {
            set { lblNotificationListenPortInfo.Text = value; }
        }

        public override void ClearControls()
        {
            cmbPollingInterval.EditValue = null;

            checkEnableNotification.Checked = false;
            spinEditNotificationListenPort.EditValue = null;
        }

        public override void SetParameters(IList<CommunicationServerProcessParameter> parameters)
        {
            _parameters = new EventLogObserverProcessParameters(parameters);

            // Integer division turns milliseconds into whole seconds, e.g. 2500 becomes 2, while
            // anything below 1000, including 0, becomes 1; above 10000 the result is not one of
            // the listed items.
            cmbPollingInterval.EditValue = _parameters.TimerInterval < 1000 ? 1 : _parameters.TimerInterval / 1000;
            checkEnableNotification.Checked = _parameters.EnableNotification;
            spinEditNotificationListenPort.EditValue = _parameters.NotificationPort;
        }

        public override IList<CommunicationServerProcessParameter> GetParameters()
        {
            // Converts the chosen seconds back to milliseconds, e.g. 3 becomes 3000.
            _parameters.TimerInterval = cmbPollingInterval.EditValue.AsIntValue() * 1000;
            _parameters.EnableNotification = checkEnableNotification.Checked;
            _parameters.NotificationPort = spinEditNotificationListenPort.EditValue.AsIntValue();
            
            return _parameters.GetParameters();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors are tied only to the interval and port editors.
            ShowErrors(validationResult, new Control[] { cmbPollingInterval, spinEditNotificationListenPort });
        }

        public override void DisableEditor()
        {
            cmbPollingInterval.Properties.ReadOnly = true;
            // Besides ReadOnly, clearing the buttons also removes the editor's drop-down button.
            cmbPollingInterval.Properties.Buttons.Clear();

            checkEnableNotification.Properties.ReadOnly = true;

            spinEditNotificationListenPort.Properties.ReadOnly = true;
            spinEditNotificationListenPort.Properties.Buttons.Clear();
        }

        private void CheckEnableNotification_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the checkbox, including changes made by SetParameters and
            // ClearControls.
            spinEditNotificationListenPort.Enabled = checkEnableNotification.Checked;
            lblNotificationListenPortInfo.Enabled = checkEnableNotification.Checked;
        }
    }
}
