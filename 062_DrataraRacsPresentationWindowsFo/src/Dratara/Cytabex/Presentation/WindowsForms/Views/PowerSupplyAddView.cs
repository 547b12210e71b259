/*
 * Holds the form for adding a power supply. It collects a name, a description and an optional
 * device object picked from a grid lookup inside the embedded common control, and it passes user
 * actions to a typed events handler. The constructor hooks the lookup's value-changed event and
 * clear button to this view, and makes the device column sort through DeviceObjectComparer. The
 * caller fills the lookup with FillControls and reacts to OnDeviceObjectChanged. It then calls
 * FillDeviceObjectInformation or ClearDeviceObjectInformation to show or blank the chosen object's
 * details. The label and caption setters push text into the layout items and the embedded control.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public partial class PowerSupplyAddView : AddView, IPowerSupplyAddView
    {
        public PowerSupplyAddView()
        {
            // The handlers below are attached to controls inside the embedded control, so that
            // control must exist before they are hooked.
            InitializeComponent();

            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValueChanged += LueDeviceObjectEditValueChanged;
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.ButtonClick += LueDeviceObjectButtonClick;

            // In the DevExpress group format, {1} is the group value text, so group rows show only
            // the value and not the column caption.
            powerSupplyDeviceObjectCommonCtrl.gridLookUpEdit1View.GroupFormat = "{1}";
            powerSupplyDeviceObjectCommonCtrl.gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;
            // Setting Custom sort mode makes the grid raise CustomColumnSort for this column,
            // which is the handler below.
            powerSupplyDeviceObjectCommonCtrl.gridColumnDevice.SortMode = ColumnSortMode.Custom;
        }

        /// <summary>
        /// Runs only for the DeviceName field, where DeviceObjectComparer orders the two rows. For
        /// any other column Handled stays false, so the grid sorts that column its usual way.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if ("DeviceName".Equals(e.Column.FieldName))
            {
                var first = e.RowObject1 as DeviceObject;
                var second = e.RowObject2 as DeviceObject;
                var comparer = new DeviceObjectComparer();

                e.Result = comparer.Compare(first, second);
                e.Handled = true;
            }
        }

        private void LueDeviceObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete-kind button clears the selection. Setting EditValue to null raises
            // EditValueChanged when a value was selected, so the handler is told through
            // OnDeviceObjectChanged.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = null;
            }
        }

        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
            OnDeviceObjectChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with CommandCode 1 are not passed to the base, so this view leaves that
            // command in the state it already had.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;

            // Clearing the lookup can raise EditValueChanged, so resetting the form may also
            // notify the events handler that the device object changed.
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = null;
            powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text =
            powerSupplyDeviceObjectCommonCtrl.txtComment.Text =
            powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text =
            powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text =
            powerSupplyDeviceObjectCommonCtrl.txtDevice.Text =
            powerSupplyDeviceObjectCommonCtrl.txtType.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors are mapped only onto the name and description editors.
            ShowErrors(validationResult, txtName, txtDescription);
        }

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The getter's cast throws
        /// if the base holds a handler of another type, and it returns null when none is set.
        /// </summary>
        public new IPowerSupplyAddViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void SetDefaultValues(PowerSupply powerSupply)
        {
            txtName.Text = powerSupply.Name;
            txtDescription.Text = powerSupply.Description;
        }

        public void SetName(string name)
        {
            txtName.Text = name;
        }

        /// <summary>
        /// The same list goes to the common control and becomes the lookup's data source, so the
        /// rows shown and the selectable values match.
        /// </summary>
        public void FillControls(PowerSupply powerSupply, IList<DeviceObject> availableDeviceObjects)
        {
            txtName.Text = powerSupply.Name;
            txtDescription.Text = powerSupply.Description;

            powerSupplyDeviceObjectCommonCtrl.FillControls(availableDeviceObjects);
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.DataSource = availableDeviceObjects;
        }

        public string PowerSupplyName
        {
            get { return txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public int? DeviceObjectID
        {
            // Converts the lookup's edit value with AsNullableIntValue; the lookup holds null
            // after a clear or a reset.
            get { return powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue.AsNullableIntValue(); }
        }

        public void ClearDeviceObjectInformation()
        {
            powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text =
            powerSupplyDeviceObjectCommonCtrl.txtComment.Text =
            powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text =
            powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text =
            powerSupplyDeviceObjectCommonCtrl.txtDevice.Text =
            powerSupplyDeviceObjectCommonCtrl.txtType.Text = string.Empty;
        }

        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // The type is always filled. The other five fields depend on whether the object has a
            // Device, and deviceObject itself is dereferenced without a null check.
            powerSupplyDeviceObjectCommonCtrl.txtType.Text = deviceObject.DisplayType;

            if (deviceObject.Device != null)
            {
                powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                powerSupplyDeviceObjectCommonCtrl.txtComment.Text = deviceObject.Comment;
                powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                powerSupplyDeviceObjectCommonCtrl.txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                // Without a Device, all five fields show UnknownValueText, including the
                // description and comment, which come from the object itself.
                powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text =
                powerSupplyDeviceObjectCommonCtrl.txtComment.Text =
                powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text =
                powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text =
                powerSupplyDeviceObjectCommonCtrl.txtDevice.Text = UnknownValueText;
            }
        }

        /// <summary>
        /// Text shown in the device fields when the selected object has no Device; the caller sets
        /// it before FillDeviceObjectInformation runs.
        /// </summary>
        public string UnknownValueText { get; set; }

        public void OnTestCommand()
        {
            // With no handler attached, the command is dropped silently.
            EventsHandler?.OnTestCommand();
        }

        public void OnDeviceObjectChanged()
        {
            EventsHandler?.OnDeviceObjectChanged();
        }

        /// <summary>
        /// These label setters write both Text and CustomizationFormText, so the layout
        /// customization form shows the same caption as the form.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        public string LabelDeviceObjectInfo { set { powerSupplyDeviceObjectCommonCtrl.itemDeviceObjectInfo.Text = powerSupplyDeviceObjectCommonCtrl.itemDeviceObjectInfo.CustomizationFormText = value; } }

        public string LabelComment { set { powerSupplyDeviceObjectCommonCtrl.itemComment.Text = powerSupplyDeviceObjectCommonCtrl.itemComment.CustomizationFormText = value; } }

        public string LabelIPAddress { set { powerSupplyDeviceObjectCommonCtrl.itemIPAddress.Text = powerSupplyDeviceObjectCommonCtrl.itemIPAddress.CustomizationFormText = value; } }

        public string LabelRSAddress { set { powerSupplyDeviceObjectCommonCtrl.itemRSAddress.Text = powerSupplyDeviceObjectCommonCtrl.itemRSAddress.CustomizationFormText = value; } }

        public string LabelDevice { set { powerSupplyDeviceObjectCommonCtrl.itemDevice.Text = powerSupplyDeviceObjectCommonCtrl.itemDevice.CustomizationFormText = value; } }

        /// <summary>
        /// LabelType and LabelDeviceObject set only Text, so their customization form captions keep
        /// the designer values.
        /// </summary>
        public string LabelType { set { powerSupplyDeviceObjectCommonCtrl.itemType.Text = value; } }

        public string LabelDeviceObject { set { powerSupplyDeviceObjectCommonCtrl.itemDeviceObject.Text = value; } }

        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        public string GroupDeviceObjectText { set { powerSupplyDeviceObjectCommonCtrl.groupDeviceObject.Text = powerSupplyDeviceObjectCommonCtrl.groupDeviceObject.CustomizationFormText = value; } }

        public string ComboBoxDeviceObjectClearButtonText
        {
            set
            {
                // The tooltip is applied to the clear button at index 1. Its SuperTip is created
                // the first time and reused after that. If the editor has only one button, the
                // text is discarded.
                var toolTipArgs = new SuperToolTipSetupArgs();
                toolTipArgs.Title.Text = value;
                if (powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons.Count > 1) // >1 because we need to skip a default "Choose" button
                {
                    if (powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                    {
                        powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(toolTipArgs);
                }
            }
        }

        public string ComboBoxDeviceObjectNullText { set { powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.NullText = value; } }

        /// <summary>
        /// The column caption setters only forward to the common control, which owns the grid
        /// columns.
        /// </summary>
        public string GridColumnDescriptionCaption { set { powerSupplyDeviceObjectCommonCtrl.GridColumnDescriptionCaption = value; } }

        public string GridColumnDeviceCaption { set { powerSupplyDeviceObjectCommonCtrl.GridColumnDeviceCaption = value; } }

        public string GridColumnObjectTypeCaption { set { powerSupplyDeviceObjectCommonCtrl.GridColumnObjectTypeCaption = value; } }

        public string GridColumnRsAddressCaption { set { powerSupplyDeviceObjectCommonCtrl.GridColumnRsAddressCaption = value; } }

        public string GridColumnCommentCaption { set { powerSupplyDeviceObjectCommonCtrl.GridColumnCommentCaption = value; } }
    }

}//namespace Dratara.Cytabex.Presentation.WindowsForms.Views
