/*
 * Read-only details view for a control command. The designer part builds the layout, and the Load
 * handler then passes the whole view to the read-only helper. FillControls copies an entity's
 * values into the editors, and ClearControls resets the same eight editors. SetCommandState
 * changes how two command codes affect the toolbar. The Label and Group setters write
 * presenter-supplied text into layout captions.
 */
using DevExpress.XtraBars;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ControlCommandDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, IControlCommandDetailsView
    {
        /// <summary>
        /// The designer code wires ControlCommandDetailControlLoad to Load, so the read-only step
        /// runs only after the view is loaded, not here.
        /// </summary>
        public ControlCommandDetailsView()
        {
            InitializeComponent();
        }

        private void ControlCommandDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passes true for every child of this view, so the same editors that FillControls
            // writes to are included.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Only codes 1 and 7 skip the base handling. Any other code falls through to the base
            // class.
            switch (command.CommandCode)
            {
                // Returns without calling the base, so the state passed for this code has no
                // effect on the view.
                case 1:
                    return;
                case 7:
                    // The print button is hidden permanently, whatever commandState says, and the
                    // base class is not consulted for this code.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    return;
            }
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            // The schedule and limit editors are reset through EditValue = null, while the text
            // editors are set to empty strings.
            txtActivitySchedule.EditValue = null;
            checkMultifunctionControlCommand.Checked = false;
            txtFunctionLimit.EditValue = null;
            txtDescription.Text = string.Empty;
            checkRegisterEventOnUsed.EditValue = false;
            txtUsedEvent.Text = string.Empty;
        }

        public new IControlCommandDetailsViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the base handler holds another
            // type. A null handler stays null.
            get { return (IControlCommandDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Domain.MainModule.Entities.ControlCommand controlCommand)
        {
            // A null entity leaves the editors as they were. Call ClearControls first if stale
            // values must go.
            if (controlCommand != null)
            {
                txtID.Text = controlCommand.ID.ToString();
                txtName.Text = controlCommand.Name;
                txtActivitySchedule.Text = controlCommand.ActivityScheduleName;
                checkMultifunctionControlCommand.Checked = controlCommand.IsMultifunction;
                // The limit is assigned as a raw value instead of text, so the editor formats it
                // itself.
                txtFunctionLimit.EditValue = controlCommand.FunctionLimit;
                txtDescription.Text = controlCommand.Description;
                checkRegisterEventOnUsed.Checked = controlCommand.RegisterEventOnUsed;
                if (controlCommand.UsedEvent != null)
                {
                    txtUsedEvent.Text = controlCommand.UsedEvent.CodeAndName;
                }
                else
                {
                    // A null EditValue lets the editor show the NullText set through
                    // UsedEventCodeNullText.
                    txtUsedEvent.EditValue = null;
                }
            }
        }

        public void OnTestCommand()
        {
            // With no handler assigned, the call is skipped and nothing happens.
            EventsHandler?.OnTestCommand();
        }

        #region IControlCommandDetailsViewLocalizableElements
        
        /// <summary>
        /// The new modifier hides a base member of the same name, so a caller typed as the base
        /// class does not reach this setter.
        /// </summary>
        public new string LabelName
        {
            set
            {
                itemName.Text = value;
                // The layout customization form shows CustomizationFormText, so it is kept equal
                // to the visible caption.
                itemName.CustomizationFormText = value;
            }
        }
        
        public string LabelActivityScheduel
        {
            set
            {
                itemActivitySchedule.Text = value;
                itemActivitySchedule.CustomizationFormText = value;
            }
        }
        
        public string LabelMultifunction
        {
            set
            {
                itemMultifunctionControlCommand.Text = value;
                itemMultifunctionControlCommand.CustomizationFormText = value;
            }
        }
        
        public string LabelFunctionLimit
        {
            set
            {
                itemFunctionLimit.Text = value;
                itemFunctionLimit.CustomizationFormText = value;
            }
        }
        
        public new string LabelDescription
        {
            set
            {
                itemDescription.Text = value;
            }
        }
        
        public string LabelRegisterEventOnUsed
        {
            set
            {
                itemRegisterEventOnUsed.Text = value;
                itemRegisterEventOnUsed.CustomizationFormText = value;
            }
        }
        
        public string LabelUsedEventCode
        {
            set
            {
                itemUsedEvent.Text = value;
                itemUsedEvent.CustomizationFormText = value;
            }
        }
        
        /// <summary>
        /// This text appears in txtUsedEvent only while its EditValue is null, which is the case
        /// FillControls sets when there is no used event.
        /// </summary>
        public string UsedEventCodeNullText
        {
            set
            {
                txtUsedEvent.Properties.NullText = value;
            }
        }
        
        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = value;
                groupGeneral.CustomizationFormText = value;
            }
        }
        
        public string GroupAdditionalSettingsText
        {
            set
            {
                groupAdditionalSettings.Text = value;
                groupAdditionalSettings.CustomizationFormText = value;
            }
        }

        public string GroupEventLogText
        {
            set
            {
                groupEventLog.Text = value;
            }
        }
        
        #endregion
    }
}
