/*
 * Edits one KoneGroupControllerDop through DevExpress editors laid out by the designer part. A
 * caller first fills the lookup lists (DOP IDs, floors, operation timeouts, access points), then
 * calls ClearControls for a new record or FillControls to show an existing one, and later reads
 * the typed getters and GetFloorMasks back. The nested panel mask control receives the same floors
 * and entity, and it is enabled only while the default access mask checkbox is checked. Details
 * mode changes how FillControls shows the access point and floor lookups, so SetDetailsMode must
 * be called before FillControls.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Linq;
    using DevExpress.XtraEditors;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Racs.Domain.MainModule.Entities;

    public partial class KoneGroupControllerDopDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Only FillControls reads this flag, and nothing resets it, so once set it stays in effect
        /// for every later FillControls call.
        /// </summary>
        private bool _detailsMode;

        public KoneGroupControllerDopDetailsControl()
        {
            InitializeComponent();
            // Docking is applied on Load, so the control fills whatever parent it has been added
            // to by then.
            Load += ControllersDetailsControlLoad;
        }

        private void ControllersDetailsControlLoad(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        public void SetDetailsMode()
        {
            _detailsMode = true;
        }

        /// <summary>
        /// Keeps the mask control's Enabled state in step with the checkbox. The designer starts
        /// both as unchecked and disabled, and setting CheckState in ClearControls or FillControls
        /// runs this handler only when the value actually changes.
        /// </summary>
        private void EnableDefaultAccessMaskCheckedChanged(object sender, System.EventArgs e)
        {
            if (checkEnableDefaultAccessMask.Checked)
            {
                koneControllerPanelMaskControl1.Enabled = true;
            }
            else
            {
                koneControllerPanelMaskControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Only the nested mask control is locked; the editors on this control stay editable.
        /// </summary>
        public void DisableEditing()
        {
            koneControllerPanelMaskControl1.DisableEditing();
        }

        /// <summary>
        /// The clear controls.
        /// </summary>
        public void ClearControls()
        {
            txtDopName.Text = string.Empty;
            // These are default selections: DOP ID 0, floor 1 and timeout 1 show text only if
            // matching rows exist in the lists filled earlier; otherwise the editors show their
            // NullText.
            lueKoneDopID.EditValue = 0;
            lueKoneDopFloorID.EditValue = 1;
            lueOperationTimeout.EditValue = 1;
            checkAuditRecord.CheckState = CheckState.Unchecked;
            txtDescription.Text = string.Empty;
            lueAccessPoint.EditValue = null;
            checkEnableDefaultAccessMask.CheckState = CheckState.Unchecked;
        }

        public void FillControls(KoneGroupControllerDop koneGroupControllerDop)
        {
            txtDopName.Text = koneGroupControllerDop.Name;
            lueKoneDopID.EditValue = koneGroupControllerDop.KoneDopID;
            lueOperationTimeout.EditValue = koneGroupControllerDop.OperationTimeout;
            checkAuditRecord.CheckState = koneGroupControllerDop.AuditRecord ? CheckState.Checked : CheckState.Unchecked;
            txtDescription.Text = koneGroupControllerDop.Description;
            // When the lookup's EditValue is null or matches no row, the editor shows NullText, so
            // the entity's names appear instead of a blank box.
            lueAccessPoint.Properties.NullText = koneGroupControllerDop.AccessPointName;
            lueKoneDopFloorID.Properties.NullText = koneGroupControllerDop.FloorName;
            checkEnableDefaultAccessMask.CheckState = koneGroupControllerDop.EnableDefaultAccessMask ? CheckState.Checked : CheckState.Unchecked;

            // Removing the buttons takes away the dropdown arrow, and nulling EditValue makes the
            // editor display the NullText names set here rather than a looked-up row.
            void ClearComboBoxsArrow()
            {
                lueAccessPoint.Properties.Buttons.Clear();
                lueAccessPoint.EditValue = null;
                lueKoneDopFloorID.Properties.Buttons.Clear();
                lueKoneDopFloorID.EditValue = null;
                lueAccessPoint.Properties.NullText = koneGroupControllerDop.AccessPointName;
                lueKoneDopFloorID.Properties.NullText = koneGroupControllerDop.FloorName;
            }

            if (_detailsMode)
            {
                ClearComboBoxsArrow();
            }
            else
            {
                // An ID of 0 is mapped to null so the editor falls back to NullText. For example,
                // AccessPointID 0 becomes null and the box shows AccessPointName.
                lueAccessPoint.EditValue = koneGroupControllerDop.AccessPointID == 0 ? null : (object)koneGroupControllerDop.AccessPointID;
                lueKoneDopFloorID.EditValue = koneGroupControllerDop.FloorID == 0 ? null : (object)koneGroupControllerDop.FloorID;
            }
            // The mask grid is filled from the same entity, after its floor list has been set by
            // FillDopFloors.
            koneControllerPanelMaskControl1.FillControls(koneGroupControllerDop);
        }

        public void FillDopIDs(Dictionary<int, string> dopIDs)
        {
            lueKoneDopID.Properties.BeginUpdate();
            // Each pair is projected to an object with Value and Description, which match the
            // ValueMember and DisplayMember set in the designer. For example, {3, "Front"} becomes
            // Value 3 shown as "Front". BeginUpdate and EndUpdate group the change into one
            // refresh.
            lueKoneDopID.Properties.DataSource = dopIDs.Select(dopId => new
            {
                Value = dopId.Key,
                Description = dopId.Value
            });
            lueKoneDopID.Properties.EndUpdate();
        }

        public void FillDopFloors(IList<Dratara.Racs.Domain.MainModule.Entities.Floor> floors)
        {
            lueKoneDopFloorID.Properties.BeginUpdate();
            // The floor objects must expose ID, UserFriendlyName, FloorNumber and Name, because
            // the designer binds the value member, display member and dropdown columns to these
            // properties.
            lueKoneDopFloorID.Properties.DataSource = floors;
            lueKoneDopFloorID.Properties.EndUpdate();
            // The same floor list is handed to the mask control so its grid offers the same floors
            // as the lookup.
            koneControllerPanelMaskControl1.FillFloorList(floors);
        }

        public void FillOperationTimeouts(Dictionary<int, string> operationTimeouts)
        {
            lueOperationTimeout.Properties.BeginUpdate();
            lueOperationTimeout.Properties.DataSource = operationTimeouts.Select(ot => new
            { 
                Value = ot.Key,
                Description = ot.Value
            });
            lueOperationTimeout.Properties.EndUpdate();
        }

        public void FillAccessPoints(IList<AccessPoint> points)
        {
            lueAccessPoint.Properties.BeginUpdate();
            // Access points are bound by ID and shown by UserFriendlyName, with ID and Name as the
            // dropdown columns.
            lueAccessPoint.Properties.DataSource = points;
            lueAccessPoint.Properties.EndUpdate();
        }

        public void MakeHorizontal()
        {
            // Places the default access mask group to the right of the properties group instead of
            // below it.
            allowedDestinationsGroup.Move(dopProperties, DevExpress.XtraLayout.Utils.InsertType.Right);
        }

        public IList<KoneGroupControllerDopDefaultFloorAccessMask> GetFloorMasks()
        {
            return koneControllerPanelMaskControl1.GetFloorMasks();
        }

        /// <summary>
        /// The label dop name.
        /// </summary>
        public string LabelDopName
        {
            // Setting both Text and CustomizationFormText keeps the runtime caption and the layout
            // customization form's caption the same. The other label setters follow this pattern.
            set => itemDopName.Text = itemDopName.CustomizationFormText = value;
        }

        public string LabelDopID
        {
            set => itemKoneDopID.Text = itemKoneDopID.CustomizationFormText = value;
        }

        public string LabelAccessPoint
        {
            set => itemAccessPoint.Text = itemAccessPoint.CustomizationFormText = value;
        }

        public string LabelDopFloorId
        {
            set => itemKoneDopFloorID.Text = itemKoneDopFloorID.CustomizationFormText = value;
        }

        public string LabelOperationTimeout
        {
            set => itemOperationTimeout.Text = itemOperationTimeout.CustomizationFormText = value;
        }

        public string LabelAuditRecord
        {
            set => itemAuditRecord.Text = itemAuditRecord.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string AllowedDestinationsGroupCaption
        {
            set => allowedDestinationsGroup.Text = allowedDestinationsGroup.CustomizationFormText = value;
        }

        public string DopPropertiesGroupCaption
        {
            set => dopProperties.Text = dopProperties.CustomizationFormText = value;
        }

        public string ButtonCheckAllText
        {
            // The grid and button captions are forwarded unchanged to the nested mask control.
            set => koneControllerPanelMaskControl1.ButtonCheckAllText = value;
        }

        public string ButtonUncheckAllText
        {
            set => koneControllerPanelMaskControl1.ButtonUncheckAllText = value;
        }

        public string GridConnectedStateMaskHeader
        {
            set => koneControllerPanelMaskControl1.GridConnectedStateMaskHeader = value;
        }

        public string GridDisconnectedStateMaskHeader
        {
            set => koneControllerPanelMaskControl1.GridDisconnectedStateMaskHeader = value;
        }

        public string FloorColumnNumberCaption
        {
            set => koneControllerPanelMaskControl1.GridColumnFloorNumberCaption = value;
        }

        public string FloorColumnNameCaption
        {
            set => koneControllerPanelMaskControl1.GridColumnFloorNameCaption = value;
        }

        public string DestinationFrontColumnNameCaption
        {
            set => koneControllerPanelMaskControl1.GridColumnDestinationFrontCaption = value;
        }

        public string DestinationRearColumnNameCaption
        {
            set => koneControllerPanelMaskControl1.GridColumnDestinationRearCaption = value;
        }

        public string LabelEnableDefaultAccessMaskCaption
        {
            set => itemEnableDefaultAccessMask.Text = itemEnableDefaultAccessMask.CustomizationFormText = value;
        }

        /// <summary>
        /// The dop name.
        /// </summary>
        public string DopName => txtDopName.Text;

        /// <summary>
        /// The dop description.
        /// </summary>
        public string DopDescription => txtDescription.Text;

        /// <summary>
        /// The lookup's EditValue is an object, either an int from the data source or null, so it
        /// is converted through ConversionHelper.AsIntValue.
        /// </summary>
        public int DopId => ConversionHelper.AsIntValue(lueKoneDopID.EditValue);

        public int AccessPointID => ConversionHelper.AsIntValue(lueAccessPoint.EditValue);

        public int DopFloorId => ConversionHelper.AsIntValue(lueKoneDopFloorID.EditValue);

        /// <summary>
        /// The Operation Timeout.
        /// </summary>
        public int OperationTimeout => ConversionHelper.AsIntValue(lueOperationTimeout.EditValue);
        /// <summary>
        /// The Audit Record.
        /// </summary>
        public bool AuditRecord => checkAuditRecord.Checked;

        /// <summary>
        /// This reports only the checkbox state; the floor masks themselves come from
        /// GetFloorMasks.
        /// </summary>
        public bool EnableDefaultAccessMask => checkEnableDefaultAccessMask.Checked;
    }
}
