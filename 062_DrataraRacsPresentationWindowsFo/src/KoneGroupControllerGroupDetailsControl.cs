/*
 * A DevExpress user control that shows and edits one group: name, description, two interface
 * toggles each with a port lookup, and a grid of controllers. Callers fill the port lookups, then
 * call FillControls to load an entity, and later read the values back through the getter
 * properties and GetControllers. The grid is bound to a private list copied from the entity, so
 * grid edits land in the objects in that list. Each checkbox drives the Enabled state of its own
 * port lookup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using GridControlHelper = Dratara.Presentation.Utils.Helpers.GridControlHelper;
using ConversionHelper = Dratara.Infrastructure.Utils.Helpers.ConversionHelper;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerGroupDetailsControl : XtraUserControl
    {
        private GridColumn _controllerNameColumn;
        private GridColumn _controllerAddressColumn;

        /// <summary>
        /// Null until FillControls runs; ClearControls unbinds the grid but leaves this list as it
        /// was, so GetControllers still returns the last filled list.
        /// </summary>
        private IList<KoneGroupControllerController> _controllers;

        /// <summary>
        /// Order matters: InitializeComponent must create the layout items and grid view before
        /// HideIdField and InitGridColumns touch them.
        /// </summary>
        public KoneGroupControllerGroupDetailsControl()
        {
            InitializeComponent();
            HideIdField();
            InitGridColumns();
            // With this off, a row whose sort value is edited is not moved at once while it is
            // still being edited.
            gridViewControllers.OptionsBehavior.ImmediateUpdateRowPosition = false;
            Load += ControllersDetailsControlLoad;
        }

        private void InitGridColumns()
        {
            // Both columns bind by field name to the controller objects and are left editable and
            // focusable; SetDetailsMode later removes focus.
            _controllerNameColumn = GridControlHelper.CreateColumn("Name", 1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(100).AllowEdit().AllowFocus();
            _controllerAddressColumn = GridControlHelper.CreateColumn("Address", 2).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(200).AllowEdit().AllowFocus();
            
            var repositoryIpAddressEdit = new RepositoryItemTextEdit();
            // The mask also formats the displayed text, not only typing.
            repositoryIpAddressEdit.Mask.UseMaskAsDisplayFormat = true;
            var ipv4Part = @"(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            var ipv4Regex = ipv4Part + @"\." + ipv4Part + @"\." + ipv4Part + @"\." + ipv4Part;
            repositoryIpAddressEdit.Mask.MaskType = MaskType.RegEx;
            repositoryIpAddressEdit.Mask.EditMask = ipv4Regex;
            _controllerAddressColumn.ColumnEdit = repositoryIpAddressEdit;

            gridViewControllers.Columns.Add(_controllerNameColumn);
            gridViewControllers.Columns.Add(_controllerAddressColumn);
        }

        /// <summary>
        /// Used for a read-only view: puts the controllers grid beside the property groups instead
        /// of below them and blocks cell focus and editing.
        /// </summary>
        public void SetDetailsMode()
        {
            groupControllers.Move(leftGroup, DevExpress.XtraLayout.Utils.InsertType.Right);
            gridViewControllers.Columns.ForEach(column => column.OptionsColumn.AllowFocus = false);
            DisableEditing();
        }

        private void DisableEditing()
        {
            gridViewControllers.OptionsBehavior.Editable = false;
            gridViewControllers.OptionsBehavior.ReadOnly = true;
        }

        /// <summary>
        /// Docking is applied on Load, once the control has a parent to fill.
        /// </summary>
        private void ControllersDetailsControlLoad(object sender, System.EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        public void ClearControls()
        {
            txtName.Text = string.Empty;
            txtID.Text = string.Empty;
            txtDescription.Text = string.Empty;
            // The lookups are reset to fixed values rather than null.
            lueGroupControllerPort.EditValue = 2005;
            lueRemoteCallGivingCommunicationPort.EditValue = 2004;

            gridControlControllers.DataSource = null;
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged, which enables or disables each port lookup to
        /// match; the designer starts both lookups disabled, which agrees with the unchecked
        /// default. A null group throws on the first line.
        /// </summary>
        public void FillControls(KoneGroupControllerGroup koneGroupControllerGroup)
        {
            txtID.Text = koneGroupControllerGroup.ID.ToString();
            txtName.Text = koneGroupControllerGroup.Name;
            txtDescription.Text = koneGroupControllerGroup.Description;
            checkEnableGCACInterface.Checked = koneGroupControllerGroup.EnableGroupControllerInterface;
            lueGroupControllerPort.EditValue = koneGroupControllerGroup.GroupControllerCommunicationPort;
            checkEnableRCGIFInterface.Checked = koneGroupControllerGroup.EnableRemoteCallGivingInterface;
            lueRemoteCallGivingCommunicationPort.EditValue = koneGroupControllerGroup.RemoteCallGivingCommunicationPort;
            // ToList copies the entity's collection into a new list, so rows are held in a list
            // owned by this control while the controller objects themselves are shared.
            _controllers = koneGroupControllerGroup.Controllers.ToList();
            gridControlControllers.DataSource = _controllers;
        }

        /// <summary>
        /// The projected objects expose Value and Description, matching the ValueMember and
        /// DisplayMember set in the designer; BeginUpdate and EndUpdate let the data source change
        /// as one update.
        /// </summary>
        public void FillGroupControllerPorts(Dictionary<int, string> ports)
        {
            lueGroupControllerPort.Properties.BeginUpdate();
            lueGroupControllerPort.Properties.DataSource = ports.Select(port => new {Value = port.Key, Description = port.Value});
            lueGroupControllerPort.Properties.EndUpdate();
        }

        public void FillRemoteCallGivingPorts(Dictionary<int, string> ports)
        {
            lueRemoteCallGivingCommunicationPort.Properties.BeginUpdate();
            lueRemoteCallGivingCommunicationPort.Properties.DataSource = ports.Select(port => new { Value = port.Key, Description = port.Value });
            lueRemoteCallGivingCommunicationPort.Properties.EndUpdate();
        }

        /// <summary>
        /// Returns the same list the grid is bound to, including any in-place edits made in the
        /// grid.
        /// </summary>
        public IList<KoneGroupControllerController> GetControllers()
        {
            return _controllers;
        }

        public void HideIdField()
        {
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public string LabelID
        {
            // Each label setter writes both the shown caption and the customization-form text so
            // the two stay the same.
            set { itemID.Text = itemID.CustomizationFormText = value; }
        }

        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelEnableGCAC
        {
            set { checkEnableGCACInterface.Text = value; }
        }

        public string LabelGCACCommunicationPort
        {
            set { itemGroupControllerPort.Text = itemGroupControllerPort.CustomizationFormText = value; }
        }

        public string LabelEnableRCGIF
        {
            set { checkEnableRCGIFInterface.Text = value; }
        }

        public string LabelRCGIFCommunicationPort
        {
            set {itemRemoteCallGivingCommunicationPort.Text = itemRemoteCallGivingCommunicationPort.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupKonePropertiesCaption
        {
            set { groupProperties.Text = groupProperties.CustomizationFormText = value; }
        }

        public string GroupGCACInterface
        {
            set { groupGCACInterface.Text = groupGCACInterface.CustomizationFormText = value; }
        }

        public string GroupRCGIFInterface
        {
            set { groupRCGIFInterface.Text = groupRCGIFInterface.CustomizationFormText = value; }
        }


        public string GroupControllersCaption
        {
            set { groupControllers.Text = groupControllers.CustomizationFormText = value; }
        }

        public string GroupName
        {
            get { return txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public bool EnableGCACInterface
        {
            get { return checkEnableGCACInterface.Checked; }
        }

        public int GCACCommunicationPort
        {
            // The lookup's EditValue is the Value key of the chosen entry and is converted to int
            // here.
            get { return ConversionHelper.AsIntValue(lueGroupControllerPort.EditValue); }
        }

        public bool EnableRCGIFInterface
        {
            get { return checkEnableRCGIFInterface.Checked; }
        }

        public int RCGIFCommunicationPort
        {
            get { return ConversionHelper.AsIntValue(lueRemoteCallGivingCommunicationPort.EditValue); }
        }

        public string GridColumnControllerNameCaption
        {
            // The columns exist from the constructor on, so these setters can be used at any time
            // after construction.
            set { _controllerNameColumn.Caption = value; }
        }

        public string GridColumnControllerAddressCaption
        {
            set { _controllerAddressColumn.Caption = value; }
        }

        /// <summary>
        /// Keeps the port lookup usable only while its interface is enabled.
        /// </summary>
        private void CheckEnableGCACInterface_CheckedChanged(object sender, System.EventArgs e)
        {
            lueGroupControllerPort.Enabled = checkEnableGCACInterface.Checked;
        }

        private void CheckEnableRCGIFInterface_CheckedChanged(object sender, System.EventArgs e)
        {
            lueRemoteCallGivingCommunicationPort.Enabled = checkEnableRCGIFInterface.Checked;

        }
    }
}
