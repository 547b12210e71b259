/*
 * Shows a group's global floor mask read-only inside a details view with a toolbar, forwarding
 * data and caption text to one hosted mask control. On Load, every child control is set read-only
 * and editing is disabled on the mask control, so the view only displays what FillControls
 * supplied. Print, New and Edit are handled here, and all other commands are passed to the base
 * details view.
 */
using System;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerGroupGlobalMaskDetailsView : DetailsView, IKoneGroupControllerGroupGlobalMaskDetailsView
    {
        public KoneGroupControllerGroupGlobalMaskDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the read-only lock is applied once the control
        /// loads, not in the constructor.
        /// </summary>
        private void KoneGroupControllerGroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Sets the view's child controls read-only first, then also calls the mask control's
            // own DisableEditing; both steps run on every Load.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            koneGroupControllerGroupGlobalMaskDetailsControl1.DisableEditing();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Print is never passed to the base: its button is hidden whatever commandState
                // says.
                case CommandCode.Print:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                // New is ignored entirely, so no state change reaches the toolbar or the base.
                case CommandCode.New:
                    break;
                case CommandCode.Edit:
                    // Edit only toggles the toolbar's Edit button from IsEnabled(commandState) and
                    // skips the base handling.
                    DetailControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            koneGroupControllerGroupGlobalMaskDetailsControl1.ClearControls();
        }

        /// <summary>
        /// Typed view of the base handler; the getter's cast throws InvalidCastException if the
        /// base holds a handler of another type.
        /// </summary>
        public IKoneGroupControllerGroupGlobalMaskDetailsViewEvents EventsHandler
        {
            get => (IKoneGroupControllerGroupGlobalMaskDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(KoneGroupControllerGroup koneGroupControllerGroup)
        {
            koneGroupControllerGroupGlobalMaskDetailsControl1.FillControls(koneGroupControllerGroup);
        }

        /// <summary>
        /// These text setters are write-only and keep nothing here; each value goes directly to the
        /// mask control's matching button, column caption or state text.
        /// </summary>
        public string ButtonCheckAllText
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.ButtonCheckAllText = value;
        }

        public string ButtonUncheckAllText
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.ButtonUncheckAllText = value;
        }

        public string GridColumnFloorNumberCaption
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.GridColumnFloorNumberCaption = value;
        }

        public string GridColumnFloorNameCaption
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.GridColumnFloorNameCaption = value;
        }

        public string GridColumnSourceFrontCaption
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.GridColumnSourceFrontCaption = value;
        }

        public string GridColumnSourceRearCaption
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.GridColumnSourceRearCaption = value;
        }

        public string GridColumnDestinationFrontCaption
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.GridColumnDestinationFrontCaption = value;
        }

        public string GridColumnDestinationRearCaption
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.GridColumnDestinationRearCaption = value;
        }

        public string ConnectedStateMaskText
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.ConnectedStateMaskText = value;
        }

        public string DisconnectedStateMaskText
        {
            set => koneGroupControllerGroupGlobalMaskDetailsControl1.DisconnectedStateMaskText = value;
        }
    }
}
