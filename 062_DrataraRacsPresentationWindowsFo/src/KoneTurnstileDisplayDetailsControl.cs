/*
 * A detail panel for one turnstile display: it shows and edits a name, a description, an audit
 * flag, an access point, a terminal, a source floor and a source side. A caller first loads the
 * lookup lists through the Fill methods, then either clears the editors or loads an entity with
 * FillControls, and reads the edited values back through the getter properties. Calling
 * SetDetailsMode before FillControls changes what FillControls does: the drop-down buttons are
 * removed and the entity's names appear as null text. The Label and Combobox setters only change
 * captions and placeholder text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneTurnstileDisplayDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Set only by SetDetailsMode and never reset, so once it is set, every later FillControls
        /// call takes the names-only branch.
        /// </summary>
        private bool _detailsMode;

        public KoneTurnstileDisplayDetailsControl()
        {
            InitializeComponent();
            Load += ControllersDetailsControlLoad;
        }

        public void SetDetailsMode()
        {
            _detailsMode = true;
        }

        private void ControllersDetailsControlLoad(object sender, EventArgs e)
        {         
            Dock = DockStyle.Fill;
        }

        public void ClearControls()
        {
            txtName.Text = string.Empty;
            lueAccessPoint.EditValue = null;
            lueKoneTerminal.EditValue = null;
            // Unlike the access point and terminal, the source floor and side get fixed starting
            // values instead of null. Floor 1 shows text only if the floor list has a row whose ID
            // is 1.
            lueSourceFloor.EditValue = 1;
            cmbSourceSide.EditValue = 255;
            checkAuditRecord.CheckState = CheckState.Unchecked;    
            txtDescription.Text = string.Empty;
        }

        public void FillControls(KoneTurnstileDisplay koneTurnstileDisplay)
        {
            txtName.Text = koneTurnstileDisplay.Name;

            checkAuditRecord.CheckState = koneTurnstileDisplay.AuditRecord ? CheckState.Checked : CheckState.Unchecked;
            txtDescription.Text = koneTurnstileDisplay.Description;


            // In details mode no lookup value is selected; the names stored on the entity are
            // shown instead.
            if (_detailsMode)
            {
                ClearComboBoxsArrow(koneTurnstileDisplay);
            }
            else
            {
                // An ID of 0 becomes null, so the lookup shows its NullText instead of searching
                // for a row with ID 0. The terminal and side values are assigned as they are.
                lueAccessPoint.EditValue = koneTurnstileDisplay.AccessPointID == 0 ? null : (object)koneTurnstileDisplay.AccessPointID;
                lueKoneTerminal.EditValue = koneTurnstileDisplay.KoneTerminalID;
                lueSourceFloor.EditValue = koneTurnstileDisplay.SourceFloorID == 0 ? null : (object) koneTurnstileDisplay.SourceFloorID;
                cmbSourceSide.EditValue = koneTurnstileDisplay.KoneSourceFloorSide;
            }
        }

        /// <summary>
        /// Removing the buttons drops the drop-down arrows. Nulling EditValue makes each editor
        /// show its NullText, which is then set to the entity's names; for example, terminal ID 7
        /// appears as "7". Setting ComboboxNullText afterwards would overwrite the access point and
        /// floor names.
        /// </summary>
        private void ClearComboBoxsArrow(KoneTurnstileDisplay koneTurnstileDisplay)
        {
            lueAccessPoint.Properties.Buttons.Clear();
            lueAccessPoint.EditValue = null;
            lueKoneTerminal.Properties.Buttons.Clear();
            lueKoneTerminal.EditValue = null;
            lueSourceFloor.Properties.Buttons.Clear();
            lueSourceFloor.EditValue = null;
            cmbSourceSide.Properties.Buttons.Clear();
            cmbSourceSide.EditValue = null;
            
            lueAccessPoint.Properties.NullText = koneTurnstileDisplay.AccessPointName;
            lueKoneTerminal.Properties.NullText = koneTurnstileDisplay.KoneTerminalID.ToString();
            lueSourceFloor.Properties.NullText = koneTurnstileDisplay.SourceFloorName;
            cmbSourceSide.Properties.NullText = koneTurnstileDisplay.KoneSourceSideName;
        }

        public void FillAccessPoints(IList<AccessPoint> points)
        {
            lueAccessPoint.Properties.BeginUpdate();
            lueAccessPoint.Properties.DataSource = points;
            lueAccessPoint.Properties.EndUpdate();
        }

        public void FillTerminals(Dictionary<int, string> terminals)
        { 
            lueKoneTerminal.Properties.BeginUpdate();
            // Each dictionary entry becomes an object whose Value and Description members match
            // the designer's ValueMember and DisplayMember. For example, entry 3 → "Gate" is
            // stored as 3 and displayed as "Gate".
            lueKoneTerminal.Properties.DataSource = terminals.Select(terminalId => new
            {
                Value = terminalId.Key,
                Description = terminalId.Value
            });
            lueKoneTerminal.Properties.EndUpdate();
        }

        public void FillSourceFloors(IList<Floor> floors)
        {
            lueSourceFloor.Properties.BeginUpdate();
            lueSourceFloor.Properties.DataSource = floors;
            lueSourceFloor.Properties.EndUpdate();
        }

        public void FillSourceSides(IList<ListItem> koneSides)
        {
            // The items are added with Byte as their value type, the same type that SourceSide
            // reads back.
            cmbSourceSide.AddItemsFromListItems(koneSides, typeof (Byte), false);
        }

        public string LabelName
        {
            // The caption and the customization-form text are set together, so both show the same
            // label.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelAccessPoint
        {
            set { itemAccessPoint.Text = itemAccessPoint.CustomizationFormText = value; }
        }

        public string LabelKoneTerminal
        {
            set { itemKoneTerminal.Text = itemKoneTerminal.CustomizationFormText = value; }
        }

        public string LabelSourceFloor
        {
            set { itemSourceFloor.Text = itemSourceFloor.CustomizationFormText = value; }
        }

        public string LabelSourceSide
        {
            set { itemSourceSide.Text = itemSourceSide.CustomizationFormText = value; }
        }

        public string LabelAuditRecord
        {
            set { itemAuditRecord.Text = itemAuditRecord.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string ComboboxColumnNameText
        {
            // Index 1 is the Name column in the designer's column list; index 0 is the ID column.
            set { lueAccessPoint.Properties.Columns[1].Caption = value; }
        }

        public string ComboboxNullText
        {
            set
            {
                lueAccessPoint.Properties.NullText = value;
                lueSourceFloor.Properties.NullText = value;
            }
        }

        public string TurnstileDisplayName
        {
            get { return txtName.Text; }
        }

        public int AccessPointID
        {
            // The value is the ID member chosen as ValueMember, or null when nothing is selected,
            // before it is converted.
            get { return lueAccessPoint.EditValue.AsIntValue(); }
        }
        
        public int TerminalID
        {
            get { return lueKoneTerminal.EditValue.AsIntValue(); }
        }
                
        public int SourceFloorId
        {
            get { return lueSourceFloor.EditValue.AsIntValue(); }
        }
        
        public byte SourceSide
        {
            get { return cmbSourceSide.EditValue.AsByteValue(); }
        }

        public bool AuditRecord
        {
            get { return checkAuditRecord.Checked; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }
    }
}
