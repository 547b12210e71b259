/*
 * Implements a form for editing one display record and linking it to an optional device object,
 * chosen from a grid lookup popup. FillControls loads the record's ID, name and description and
 * the list of selectable device objects. The list is grouped and custom-sorted by device name.
 * Changing the lookup's value is forwarded through OnDeviceObjectChanged to the EventsHandler.
 * That handler is expected to call FillDeviceObjectInformation or ClearDeviceObjectInformation,
 * which fill the read-only fields below the lookup. Name, Description and DeviceObjectID are read
 * back from the editors, and the write-only Label and Caption properties take localized text.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    using Dratara.Application.Commands;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Domain.Common.Entities;
    using Dratara.Domain.Core;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Infrastructure.Data.Validation;

    public partial class DisplayEditView : EditView, IDisplayEditView
    {
        public DisplayEditView()
        {
            // The designer setup must run first, because the lines below change the grid view and
            // column it creates.
            InitializeComponent();

            // In the library's group format, {1} is the group value's display text, so group rows
            // show only the device name, without the caption.
            gridLookUpEdit1View.GroupFormat = "{1}";
            gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;
            // Custom sort mode makes the grid raise CustomColumnSort for this column. Because the
            // designer groups by this column (GroupCount 1 with an ascending sort on it), the
            // group order also comes from that handler.
            gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        private void GridLookUpEdit1ViewCustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Other columns are left unhandled, so they keep the grid's default comparison.
            if (!"DeviceName".Equals(e.Column.FieldName))
                return;

            var obj1 = e.RowObject1 as DeviceObject;
            var obj2 = e.RowObject2 as DeviceObject;

            var comparer = new DeviceObjectComparer();

            // DeviceObjectComparer decides the order of the two row objects; setting Handled makes
            // the grid use this result instead of its own.
            e.Result = comparer.Compare(obj1, obj2);

            e.Handled = true;
        }

        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
            // Fires on every EditValue change, including the ones made in code by ClearControls,
            // FillControls and the Delete button.
            OnDeviceObjectChanged();
        }

        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The designer adds a Combo button and then a Delete button; only the Delete button
            // acts here, clearing the selection and so raising EditValueChanged.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueDeviceObject.EditValue = null;
            }
        }

        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                // Uses image 3 from the indicator's image list, only on the auto-filter row.
                e.Info.ImageIndex = 3;
            }
        }

        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only a row with no list source index (int.MinValue) and empty text gets the "Filter"
            // placeholder; RowCellStyle styles the auto-filter row in gray italic to match.
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                // Builds a new Font from the current one with the style set to Italic.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
            }
        }

        /// <see cref="EditView"/>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            var commandCode = command.CommandCode;

            switch (commandCode)
            {
                // Code 1 returns without calling the base class, so this view makes no state
                // change at all for that command.
                case 1:
                    break;

                case 4:
                    base.SetCommandState(command, commandState);

                    // These are re-set after the base call so that the display-only fields stay
                    // read-only, whatever the base call sets on the controls.
                    txtID.Properties.ReadOnly = true;
                    txtDeviceObjectInfo.Properties.ReadOnly = true;
                    txtComment.Properties.ReadOnly = true;
                    txtIPAddress.Properties.ReadOnly = true;
                    txtRSAddress.Properties.ReadOnly = true;
                    txtDevice.Properties.ReadOnly = true;
                    txtType.Properties.ReadOnly = true;

                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <see cref="EditView"/>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            // Setting EditValue to null raises EditValueChanged, so clearing also notifies the
            // EventsHandler.
            lueDeviceObject.EditValue = null;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <see cref="IEditView"/>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name and description editors are passed, because they are the only editable
            // inputs apart from the lookup.
            ShowErrors(validationResult, new Control[]
                                             {
                                                 txtName,
                                                 txtDescription
                                             });
        }

        /// <see cref="IDisplayEditView.EventsHandler"/>
        public new IDisplayEditViewEvents EventsHandler
        {
            // Hides the base property with a typed view; the cast throws InvalidCastException if
            // the base holds a handler of any other type.
            get { return (IDisplayEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <see cref="IDisplayEditView.FillControls"/>
        public void FillControls(Display Display, System.Collections.Generic.IList<DeviceObject> availableDeviceObjects)
        {
            // The repositories and the DataSource are set before EditValue, so the lookup can
            // resolve the ID to a row and show its DisplayName.
            FillDeviceRepository(availableDeviceObjects);
            FillRsAddressRepository(availableDeviceObjects);

            lueDeviceObject.Properties.DataSource = availableDeviceObjects;

            txtID.Text = Display.ID.ToString();
            if (Display.DeviceObjectID != null)
            {
                // The nullable ID is unwrapped to a plain int, which the lookup compares against
                // its ValueMember "ID".
                lueDeviceObject.EditValue = Display.DeviceObjectID.Value;
            }
            else
            {
                lueDeviceObject.EditValue = null;
            }
            txtName.Text = Display.Name;
            txtDescription.Text = Display.Description;
        }

        /// <see cref="IDisplayEditView.SetName"/>
        public void SetName(string name)
        {
            txtName.Text = name;
        }

        private void FillDeviceRepository(System.Collections.Generic.IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Distinct drops repeated names, so objects on devices A, A and B give two rows. Each
            // row is wrapped in an object whose DeviceName property matches the repository's
            // DisplayMember and ValueMember. The query is deferred and runs when the repository
            // reads it.
            var deviceNames =
                availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(
                    deviceName => new { DeviceName = deviceName });
            repositoryLueDevice.DataSource = deviceNames;
        }

        private void FillRsAddressRepository(System.Collections.Generic.IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same pattern as FillDeviceRepository: one row per distinct RSAddress, under the
            // property name the repository binds to.
            var rsAddresses =
                availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(
                    rsAddress => new { RSAddress = rsAddress });
            repositoryLueRSAddress.DataSource = rsAddresses;
        }

        /// <see cref="IDisplayEditView.DisplayName"/>
        public string DisplayName
        {
            get
            {
                return txtName.Text;
            }
        }

        /// <see cref="IDisplayEditView.DeviceObjectID"/>
        public int? DeviceObjectID
        {
            // The lookup's EditValue is an object, so it is converted to int? here.
            get { return lueDeviceObject.EditValue.AsNullableIntValue(); }
        }

        /// <see cref="IDisplayEditView.Description"/>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <see cref="IDisplayEditView.ClearDeviceObjectInformation"/>
        public void ClearDeviceObjectInformation()
        {
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
        }

        /// <see cref="IDisplayEditView.FillDeviceObjectInformation"/>
        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // The type is always shown, whether or not the device object has a Device.
            txtType.Text = deviceObject.DisplayType;

            if (deviceObject.Device != null)
            {
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                txtComment.Text = deviceObject.Comment;
                txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                // Without a Device, all five device fields show UnknownValueText through one
                // chained assignment.
                txtDeviceObjectInfo.Text = 
                txtComment.Text = 
                txtIPAddress.Text = 
                txtRSAddress.Text = 
                txtDevice.Text = UnknownValueText;
            }
        }

        /// <see cref="IDisplayEditViewEvents.OnTestCommand"/>
        public void OnTestCommand()
        {
            // Does nothing when no handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        /// <see cref="IDisplayEditViewEvents.OnDeviceObjectChanged"/>
        public void OnDeviceObjectChanged()
        {
            // Does nothing when no handler has been assigned. Called from
            // LueDeviceObjectEditValueChanged.
            EventsHandler?.OnDeviceObjectChanged();
        }

        /// <see cref="IDisplayEditViewLocalizableElements.LabelName"/>
        public string LabelName
        {
            set
            {
                itemName.Text = value;
            }
        }

        public string LabelDeviceObjectInfo
        {
            set
            {
                // Sets the caption and the layout customization text together, so both show the
                // same label.
                itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value;
            }
        }

        public string LabelComment
        {
            set
            {
                itemComment.Text = itemComment.CustomizationFormText = value;
            }
        }

        public string LabelIPAddress
        {
            set
            {
                itemIPAddress.Text = itemIPAddress.CustomizationFormText = value;
            }
        }

        public string LabelRSAddress
        {
            set
            {
                itemRSAddress.Text = itemRSAddress.CustomizationFormText = value;
            }
        }

        public string LabelDevice
        {
            set
            {
                itemDevice.Text = itemDevice.CustomizationFormText = value;
            }
        }

        public string LabelType
        {
            set
            {
                itemType.Text = value;
            }
        }

        public string LabelDeviceObject
        {
            set
            {
                itemDeviceObject.Text = value;
            }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.LabelDescription"/>
        public string LabelDescription
        {
            set
            {
                itemDescription.Text = value;
            }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.ComboBoxDeviceObjectNullText"/>
        public string ComboBoxDeviceObjectNullText
        {
            // This is the text the lookup shows when EditValue is null; the designer default is
            // "[select]".
            set { lueDeviceObject.Properties.NullText = value; }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.ClearButtonText"/>
        public string ClearButtonText
        {
            set
            {
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Title.Text = value;

                // Index 1 is the Delete button added second in the designer; the count check
                // avoids an index error if that button is missing.
                if (lueDeviceObject.Properties.Buttons.Count > 1)
                {
                    // A SuperToolTip is created only when the button has none, so an existing
                    // tooltip is set up again rather than replaced.
                    if (lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                        lueDeviceObject.Properties.Buttons[1].SuperTip = new SuperToolTip();

                    lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(setupArgs);
                }
            }
        }

        /// <summary>
        /// Shown by FillDeviceObjectInformation when the device object has no Device; it stays null
        /// until assigned.
        /// </summary>
        public string UnknownValueText { get; set; }

        /// <see cref="IDisplayEditViewLocalizableElements.GroupGeneralText"/>
        public string GroupGeneralText
        {
            // Sets the group header and its customization text to the same value.
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupDeviceObjectText
        {
            set { groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value; ; }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.GridColumnDescriptionCaption"/>
        public string GridColumnDescriptionCaption
        {
            // Sets the header of a column in the lookup popup grid; the other caption setters
            // below do the same for their columns.
            set { gridColumnDescription.Caption = value; }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.GridColumnDeviceCaption"/>
        public string GridColumnDeviceCaption
        {
            set { gridColumnDevice.Caption = value; }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.GridColumnObjectTypeCaption"/>
        public string GridColumnObjectTypeCaption
        {
            set { gridColumnType.Caption = value; }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.GridColumnRsAddressCaption"/>
        public string GridColumnRsAddressCaption
        {
            set { gridColumnRSAddress.Caption = value; }
        }

        /// <see cref="IDisplayEditViewLocalizableElements.GridColumnCommentCaption"/>
        public string GridColumnCommentCaption
        {
            set { gridColumnComment.Caption = value; }
        }
    }
}
