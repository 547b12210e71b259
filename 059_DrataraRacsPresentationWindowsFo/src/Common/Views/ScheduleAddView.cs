/*
 * Gives a schedule entry form whose editors are built in the designer part. The presenter fills it
 * through FillControls, FillDefaultScheduleValues and SetDefaultValues, then reads the typed
 * properties, which convert each editor's raw EditValue. Until SetDefaultValues has run, changes
 * to the type combo are not passed to the events handler, so filling the combo from code stays
 * silent. The save command's state is never changed from here. The label setters write both the
 * visible caption and the customization text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.Utils.Extensions;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Data.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class ScheduleAddView : AddView, IScheduleAddView
    {
        /// <summary>
        /// SetCommandState ignores every command with this code.
        /// </summary>
        private const int SaveCommandCode = 1;

        /// <summary>
        /// Becomes true at the end of SetDefaultValues and is never reset here. Before then,
        /// setting SelectedIndex to 0 in FillControls does not reach the events handler.
        /// </summary>
        private bool _isViewFilled;

        public ScheduleAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to cmbType.SelectedIndexChanged in InitializeComponent.
        /// </summary>
        private void CmbTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isViewFilled)
            {
                OnScheduleTypeComboBoxSelectedIndexChanged();
            }
        }

        /// <summary>
        /// Only non-save commands reach the base class. For example, a command with CommandCode 1
        /// is dropped, so its enabled state stays as it was.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != SaveCommandCode)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Resets the dates, type, default lookup and description. The name box keeps its text.
        /// </summary>
        public override void ClearControls()
        {
            dateStart.EditValue = null;
            dateEnd.EditValue = null;
            cmbType.EditValue = null;
            lueScheduleDefault.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        #region Validation

        /// <summary>
        /// Passes the result and five editors to the ShowErrors extension. The default lookup is
        /// not among them.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, txtScheduleName, cmbType, txtDescription, dateStart, dateEnd);
        }

        #endregion

        #region IUserControlView Members

        public IScheduleAddViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler holds an object that does
            // not implement IScheduleAddViewEvents.
            get { return (IScheduleAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<BaseScheduleMode> scheduleModes, IList<ScheduleModeValue> scheduleModeValues)
        {
            cmbType.AddScheduleModes(scheduleModes);
            // Selects the first schedule mode after the items are added.
            cmbType.SelectedIndex = 0;
            lueScheduleDefault.Properties.DataSource = scheduleModeValues;
            // With an empty value list this stores -1. Otherwise it stores the first entry's ID,
            // which matches the lookup's ValueMember "ID".
            lueScheduleDefault.EditValue = scheduleModeValues.FirstOrDefault() == null ? -1 : scheduleModeValues.FirstOrDefault().ID;
        }

        public void FillDefaultScheduleValues(IList<ScheduleModeValue> scheduleModeValues)
        {
            lueScheduleDefault.Properties.DataSource = scheduleModeValues;            
            // Picks the first row of the new data source rather than keeping an ID from the old
            // list.
            lueScheduleDefault.ItemIndex = 0;
        }

        public void SetDefaultValues(Schedule schedule)
        {
            txtScheduleName.Text = schedule.DisplayName;
            // This can raise SelectedIndexChanged, but _isViewFilled is still false here on a
            // first call, so the handler is not notified.
            cmbType.EditValue = schedule.Type;
            dateStart.EditValue = schedule.StartDate;
            dateEnd.EditValue = schedule.EndDate;
            lueScheduleDefault.EditValue = schedule.ScheduleDefault;
            txtDescription.Text = schedule.Description;

            // Set last, so the assignments above count as filling rather than user changes.
            _isViewFilled = true;
        }

        #endregion

        #region IScheduleAddView Members

        public string ScheduleName
        {
            get { return txtScheduleName.Text; }
        }

        public byte ScheduleType
        {
            // Converts the combo's EditValue with the AsByteValue helper. The result therefore
            // depends on that helper when nothing is selected.
            get { return cmbType.EditValue.AsByteValue(); }
        }

        public DateTime? StartDate
        {
            get { return dateStart.EditValue.AsDateTimeValue(); }
        }

        public DateTime? EndDate
        {
            get { return dateEnd.EditValue.AsDateTimeValue(); }
        }

        public int ScheduleDefault
        {
            // Reads the lookup's ID value. After FillControls on an empty list this is whatever
            // the helper makes of -1.
            get { return lueScheduleDefault.EditValue.AsIntValue(); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public void OnScheduleTypeComboBoxSelectedIndexChanged()
        {
            // When no handler is attached, nothing happens.
            EventsHandler?.OnScheduleTypeComboBoxSelectedIndexChanged();
        }

        #region Localizable Elements

        public string LabelName
        {
            set
            {
                // The chained assignment gives the caption and the customization form text the
                // same string.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelType
        {
            set
            {
                itemType.Text = itemType.CustomizationFormText = value;
            }
        }

        public string LabelStartDate
        {
            set
            {
                itemStartDate.Text = itemStartDate.CustomizationFormText = value;
            }
        }

        public string LabelEndDate
        {
            set
            {
                itemEndDate.Text = itemEndDate.CustomizationFormText = value;
            }
        }

        public string LabelScheduleDefault
        {
            set
            {
                itemScheduleDefault.Text = itemScheduleDefault.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelStartDateNullText
        {
            set
            {
                dateStart.Properties.NullText = value;
            }
        }

        public string LabelEndDateNullText
        {
            set
            {
                dateEnd.Properties.NullText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupAdditionalInformationText
        {
            set
            {
                groupAdditionalInformation.Text = groupAdditionalInformation.CustomizationFormText = value;
            }
        }

        public string ComboBoxScheduleDefaultColumnCodeCaption
        {
            set
            {
                // The designer defines Code as column 0 and Name as column 1. The count check
                // avoids an index error if the columns are removed.
                if (lueScheduleDefault.Properties.Columns.Count > 0)
                {
                    lueScheduleDefault.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxScheduleDefaultColumnNameCaption
        {
            set
            {
                if (lueScheduleDefault.Properties.Columns.Count > 1)
                {
                    lueScheduleDefault.Properties.Columns[1].Caption = value;
                }
            }
        }

        #endregion

        #endregion
    }
}
