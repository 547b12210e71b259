/*
 * Shows one PosTerminal in a details screen that cannot be edited. It hosts a
 * PosTerminalDetailsControl inside the inherited layout, passes caption text and data down to it,
 * and makes every child control read-only when the view loads. Command states go to the base view,
 * except New, which is ignored, and Test, which hides the toolbar's print button. The Test command
 * itself is passed on to the events handler.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class PosTerminalDetailsView : DetailsView, IPosTerminalDetailsView {
        public PosTerminalDetailsView() {
            // The call must come after InitializeComponent, because posTerminalDetailsControl is
            // created there.
            InitializeComponent();
            posTerminalDetailsControl.ClearComboBoxesButtons();
        }

        /// <summary>
        /// Wired to the view's Load event in the designer file, so read-only mode is applied only
        /// after all child controls exist.
        /// </summary>
        private void PosTerminalDetailControlLoad(object sender, EventArgs e) {
            SetControlsEditMode();
        }

        private void SetControlsEditMode() {
            // Passing true makes this view's child controls read-only, so the screen only displays
            // values.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState) {
            // For New, nothing is passed to the base, so its state is never applied to the
            // toolbar.
            switch (command.CommandCode) {
                case Dratara.Application.Commands.Commands.New:
                    break;
                // Test never reaches the base handler; its only effect here is to hide the print
                // button, whatever commandState is.
                case Dratara.Application.Commands.Commands.Test:
                    (DetailControlToolbar.btnPrint as BarItem).Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls() {
            posTerminalDetailsControl.ClearControls();
        }

        public IPosTerminalDetailsViewEvents EventsHandler {
            get {
                // The cast throws InvalidCastException if the base holds a handler of another
                // type; a null handler passes through as null.
                return (IPosTerminalDetailsViewEvents)base.EventsHandler;
            }
            set {
                base.EventsHandler = value;
            }
        }

        public void FillControls(PosTerminal posTerminal) {
            posTerminalDetailsControl.FillControls(posTerminal);
            // The lookup's value is cleared and its NullText is set to the terminal's DeviceName.
            // The device name then shows as placeholder text, so the lookup's list need not
            // contain that device.
            posTerminalDetailsControl.lueDevice.EditValue = null;
            posTerminalDetailsControl.lueDevice.Properties.NullText = posTerminal.DeviceName;
            posTerminalDetailsControl.lueDevice.Properties.ReadOnly = true;
            posTerminalDetailsControl.lueDevice.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        public void OnTestCommand() {
            // Does nothing when no events handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName {
            // These setters are write-only and hand the text straight to the inner control.
            set => posTerminalDetailsControl.LabelName = value;
        }

        public string LabelDevice {
            set => posTerminalDetailsControl.LabelDevice = value;
        }

        public string LabelDescription {
            set => posTerminalDetailsControl.LabelDescription = value;
        }

        public string LabelAuthenticationTimeout {
            set => posTerminalDetailsControl.LabelAuthenticationTimeout = value;
        }

        public string LabelAuthorizationTimeout {
            set => posTerminalDetailsControl.LabelAuthorizationTimeout = value;
        }

        public string GroupGeneralText {
            set => posTerminalDetailsControl.GroupGeneralText = value;
        }

        public string GroupConfigurationText {
            set => posTerminalDetailsControl.GroupConfigurationText = value;
        }
    }
}
