/*
 * Displays one alarm's fields in DevExpress editors whose layout is built by InitializeComponent.
 * A host fills the lookup lists through FillObjectTypes, FillEventLevels and FillEvents, then
 * shows an alarm with FillControls or empties the editors with ClearControls. The Labels setters
 * let the host supply every caption text.
 */
using DevExpress.XtraEditors;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using System.Collections.Generic;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.Core.Base;
using System.Windows.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmDetailsControl : XtraUserControl
    {
        public AlarmDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every editor FillControls writes to is set back to null here, so no value from a
        /// previously shown alarm stays visible.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = null;
            cmbObjectType.EditValue = null;
            txtObjectID.Text = null;
            txtEventLogEntryID.Text = null;
            cmbEventLevel.EditValue = null;
            lueEventCode.EditValue = null;
            txtObject.Text = null;
            txtDevice.EditValue = null;
            dateEditLoggedOn.EditValue = null;
            dateEditConfirmedDate.EditValue = null;
            txtConfirmedByName.EditValue = null;
        }

        /// <summary>
        /// Reads alarm members directly, so alarm must not be null. Numeric IDs are turned into
        /// text with ToString, while names and dates go straight into EditValue.
        /// </summary>
        public void FillControls(Alarm alarm)
        {
            txtID.Text = alarm.ID.ToString();
            txtObjectID.Text = alarm.ObjectID.ToString();
            txtEventLogEntryID.Text = alarm.EventLogEntryID.ToString();
            txtObject.EditValue = alarm.SourceObjectName;
            txtDevice.EditValue = alarm.SourceDeviceName;
            txtConfirmedByName.EditValue = alarm.ConfirmedByName;
            dateEditLoggedOn.EditValue = alarm.LoggedOn;
            dateEditConfirmedDate.EditValue = alarm.ConfirmedDate;
            // The lookup matches this value against the Code member of the list passed to
            // FillEvents and shows that entry's DisplayName, as set in InitializeComponent.
            lueEventCode.EditValue = alarm.EventCode;
            cmbEventLevel.EditValue = alarm.EventLevel;
            cmbObjectType.EditValue = alarm.ObjectType;
        }

        /// <summary>
        /// Builds a new empty array on each get, so no editor of this control is returned for
        /// validation.
        /// </summary>
        public Control[] ControlsToValidate
        {
            get
            {
                return new Control[]
                {

                };
            }
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            cmbObjectType.AddItemsFromListItems(objectTypes, typeof(short), false);
        }

        public void FillEventLevels(IList<ListItem> eventLevels)
        {
            cmbEventLevel.AddItemsFromListItems(eventLevels, typeof(byte), true);
        }

        public void FillEvents(List<Event> events)
        {
            // Replaces the whole data source, so calling it again swaps the list rather than
            // adding to it.
            lueEventCode.Properties.DataSource = events;
        }

        #region Labels

        /// <summary>
        /// Setters only; each writes the caption of one layout item or group.
        /// </summary>
        public string LabelGroupGeneral
        {
            set { this.groupGeneral.Text = value; }
        }
        public string LabelID
        {
            set { this.itemID.Text = value; }
        }
        public string LabelObjectID
        {
            set { itemObjectID.Text = value; }
        }
        public string LabelObjectType
        {
            set { this.itemObjectType.Text = value; }
        }
        public string LabelEventLogEntryID
        {
            set { this.itemEventLogEntryID.Text = value; }
        }
        public string LabelEventCode
        {
            set { this.itemEventCode.Text = value; }
        }
        public string LabelEventLevel
        {
            set { this.itemEventLevel.Text = value; }
        }
        /// <summary>
        /// Sets the caption of the row holding txtObject.
        /// </summary>
        public string LabelDeviceID
        {
            set { this.itemObject.Text = value; }
        }
        /// <summary>
        /// Sets the caption of the row holding txtDevice.
        /// </summary>
        public string LabelCommunicationServerID
        {
            set { this.itemDevice.Text = value; }
        }
        public string LabelConfirmedDate
        {
            set { this.itemConfirmedDate.Text = value; }
        }
        public string LabelConfirmedByName
        {
            set { this.itemConfirmedByName.Text = value; }
        }
        public string LabelLoggedOn
        {
            set { this.itemLoggedOn.Text = value; }
        }
        #endregion

    }
}
