/*
 * Lets a user pick five alarm-zone settings, each a number from 0 to 255, in lookup editors laid
 * out by the designer part. InitializeControls must be called first: it stores the labels and the
 * edit flag, then each Initialize…Values helper reads those fields to fill one editor with 256
 * entries. In each list, 0 carries a text label and 1 to 255 show their own numbers. The five
 * short properties read and write the selection through each editor's EditValue, and ClearControls
 * empties all five.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.AlarmZone
{
    public partial class AlarmZoneAlarmSettingsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Label for value 0 in the alarm time list only; the other four lists use _offText.
        /// </summary>
        private string _notAllowedText;
        private string _offText;
        /// <summary>
        /// When false, every editor loses its dropdown button.
        /// </summary>
        private bool _allowEdit;

        public AlarmZoneAlarmSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields are set before the helpers run because each helper reads them. Calling this
        /// again rebuilds every list with the new labels.
        /// </summary>
        public void InitializeControls(string notAllowedText, string offText, bool allowEdit = true)
        {
            _notAllowedText = notAllowedText;
            _offText = offText;
            _allowEdit = allowEdit;
            InitializeAlarmTimeValues();
            InitializeTimeBetweenAlarmsValues();
            InitializeDelayTimetValues();
            InitializeAlarmLimitValues();
            InitializeIntruderDetectionLimitValues();
        }

        private void InitializeAlarmTimeValues()
        {
            List<ParameterValue> list = new List<ParameterValue>();
            // Entry 0 goes in first and Enumerable.Range(1, 255) adds 1 through 255, so the list
            // runs 0..255 in ascending order.
            list.Add(new ParameterValue(0, _notAllowedText));
            list.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));
            cmbAlarmTime.Properties.DataSource = list;
            
            // Clearing Buttons removes the Combo button the designer added.
            if (!_allowEdit) cmbAlarmTime.Properties.Buttons.Clear();
        }

        private void InitializeTimeBetweenAlarmsValues()
        {
            List<ParameterValue> list = new List<ParameterValue>();
            // Same 0..255 shape as the alarm time list, but value 0 shows the off label.
            list.Add(new ParameterValue(0, _offText));
            list.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));
            cmbTimeBetweenAlarms.Properties.DataSource = list;
            
            if (!_allowEdit) cmbTimeBetweenAlarms.Properties.Buttons.Clear();
            
        }

        private void InitializeDelayTimetValues()
        {
            List<ParameterValue> list = new List<ParameterValue>();
            list.Add(new ParameterValue(0, _offText));
            list.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));
            cmbDelayTime.Properties.DataSource = list;
            if (!_allowEdit) cmbDelayTime.Properties.Buttons.Clear();
        }

        private void InitializeAlarmLimitValues()
        {
            List<ParameterValue> list = new List<ParameterValue>();
            list.Add(new ParameterValue(0, _offText));
            list.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));
            cmbAlarmLimit.Properties.DataSource = list;
            if (!_allowEdit) cmbAlarmLimit.Properties.Buttons.Clear();
        }

        private void InitializeIntruderDetectionLimitValues()
        {
            List<ParameterValue> list = new List<ParameterValue>();
            list.Add(new ParameterValue(0, _offText));
            list.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));
            cmbIntruderDetectionLimit.Properties.DataSource = list;
            if (!_allowEdit) cmbIntruderDetectionLimit.Properties.Buttons.Clear();
        }

        public short AlarmTime
        {
            get { return cmbAlarmTime.EditValue.AsShortValue(); }
            // The value is widened to int to match the int values the lists were built from. For
            // example, setting 5 selects the entry named "5".
            set { cmbAlarmTime.EditValue = (int) value; }
        }

        public short TimeBetweenAlarms
        {
            get { return cmbTimeBetweenAlarms.EditValue.AsShortValue(); }
            set { cmbTimeBetweenAlarms.EditValue = (int)value; }
        }

        public short DelayTime
        {
            get { return cmbDelayTime.EditValue.AsShortValue(); }
            set { cmbDelayTime.EditValue = (int)value; }
        }

        public short AlarmLimit
        {
            get { return cmbAlarmLimit.EditValue.AsShortValue(); }
            set { cmbAlarmLimit.EditValue = (int)value; }
        }

        public short IntruderDetectionLimit
        {
            get { return cmbIntruderDetectionLimit.EditValue.AsShortValue(); }
            set { cmbIntruderDetectionLimit.EditValue = (int)value; }
        }

        public void ClearControls()
        {
            // The designer sets NullText to an empty string, so a null EditValue leaves each
            // editor blank.
            cmbAlarmLimit.EditValue = null;
            cmbTimeBetweenAlarms.EditValue = null;
            cmbAlarmTime.EditValue = null;
            cmbDelayTime.EditValue = null;
            cmbIntruderDetectionLimit.EditValue = null;
        }
    }
}
