/*
 * Fills five lookup editors with the choices 0 to 255 and exposes each selection as a short.
 * InitializeControls must run first: it stores the labels and the edit flag, then builds each
 * editor's item list, so until it runs the editors have no items to select. Each setter writes an
 * int into EditValue, and each getter converts EditValue back through AsShortValue. ClearControls
 * sets all five editors back to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard {
    public partial class AlarmZoneAlarmSettingsControl : XtraUserControl {

        /// <summary>
        /// Label shown for value 0 in the alarm time list only.
        /// </summary>
        private string _notAllowedText;
        /// <summary>
        /// Label shown for value 0 in the other four lists.
        /// </summary>
        private string _offText;
        private bool _allowEdit;

        public AlarmZoneAlarmSettingsControl() {
            InitializeComponent();
        }

        /// <summary>
        /// When allowEdit is false, the dropdown button is removed from all five editors. Calling
        /// this again rebuilds every list with the new labels.
        /// </summary>
        public void InitializeControls(string notAllowedText, string offText, bool allowEdit = true) {
            _notAllowedText = notAllowedText;
            _offText = offText;
            _allowEdit = allowEdit;

            InitializeAlarmTimeValues();
            InitializeTimeBetweenAlarmsValues();
            InitializeDelayTimetValues();
            InitializeAlarmLimitValues();
            InitializeIntruderDetectionLimitValues();
        }

        private void InitializeAlarmTimeValues() {
            var valuesList = new List<ParameterValue>();
            valuesList.Add(new ParameterValue(0, _notAllowedText));
            // Range(1, 255) yields 1 through 255, so the list holds 256 items, with the labelled 0
            // first and the numbers 1 to 255 after it as plain text.
            valuesList.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));

            cmbAlarmTime.Properties.DataSource = valuesList;

            if (!_allowEdit) {
                // This removes the combo button added in InitializeComponent, so the editor no
                // longer has a button to open its list.
                cmbAlarmTime.Properties.Buttons.Clear();
            }
        }

        private void InitializeTimeBetweenAlarmsValues() {
            var valuesList = new List<ParameterValue>();
            valuesList.Add(new ParameterValue(0, _offText));
            valuesList.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));

            cmbTimeBetweenAlarms.Properties.DataSource = valuesList;

            if (!_allowEdit) {
                cmbTimeBetweenAlarms.Properties.Buttons.Clear();
            }
        }

        private void InitializeDelayTimetValues() {
            var valuesList = new List<ParameterValue>();
            valuesList.Add(new ParameterValue(0, _offText));
            valuesList.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));

            cmbDelayTime.Properties.DataSource = valuesList;

            if (!_allowEdit) {
                cmbDelayTime.Properties.Buttons.Clear();
            }
        }

        private void InitializeAlarmLimitValues() {
            var valuesList = new List<ParameterValue>();
            valuesList.Add(new ParameterValue(0, _offText));
            valuesList.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));

            cmbAlarmLimit.Properties.DataSource = valuesList;

            if (!_allowEdit) {
                cmbAlarmLimit.Properties.Buttons.Clear();
            }
        }

        private void InitializeIntruderDetectionLimitValues() {
            var valuesList = new List<ParameterValue>();
            valuesList.Add(new ParameterValue(0, _offText));
            valuesList.AddRange(Enumerable.Range(1, 255).Select(value => new ParameterValue(value, value.ToString())));

            cmbIntruderDetectionLimit.Properties.DataSource = valuesList;

            if (!_allowEdit) {
                cmbIntruderDetectionLimit.Properties.Buttons.Clear();
            }
        }

        public short AlarmTime {
            // The editor holds a boxed value, which is converted here rather than cast directly.
            get => cmbAlarmTime.EditValue.AsShortValue();
            set {
                // The short is widened to int, the type the items were built from. For example, 5
                // selects the item shown as "5", while 0 selects the labelled item.
                cmbAlarmTime.EditValue = (int)value;
            }
        }

        public short TimeBetweenAlarms {
            get => cmbTimeBetweenAlarms.EditValue.AsShortValue();
            set {
                cmbTimeBetweenAlarms.EditValue = (int)value;
            }
        }

        public short DelayTime {
            get => cmbDelayTime.EditValue.AsShortValue();
            set {
                cmbDelayTime.EditValue = (int)value;
            }
        }

        public short AlarmLimit {
            get => cmbAlarmLimit.EditValue.AsShortValue();
            set {
                cmbAlarmLimit.EditValue = (int)value;
            }
        }

        public short IntruderDetectionLimit {
            get => cmbIntruderDetectionLimit.EditValue.AsShortValue();
            set {
                cmbIntruderDetectionLimit.EditValue = (int)value;
            }
        }

        /// <summary>
        /// The order of these steps does not matter. Because NullText is empty, each editor then
        /// shows blank text.
        /// </summary>
        public void ClearControls() {
            cmbAlarmLimit.EditValue = null;
            cmbTimeBetweenAlarms.EditValue = null;
            cmbAlarmTime.EditValue = null;
            cmbDelayTime.EditValue = null;
            cmbIntruderDetectionLimit.EditValue = null;
        }
    }
}
