/*
 * Hosts a list of synchronization devices above a panel that shows one details view at a time,
 * plus the inherited OK button used as a close button. A caller drives it through the
 * ISynchronizationMasterDetailsView members: SetCurrentDetailsView swaps the panel content,
 * SetListVisible and ShowDetails/HideDetails switch the two layout groups, and the close-button
 * methods run their changes through the Invoker built in the constructor. User actions go to
 * EventsHandler, which lives in the base class and is only cast here.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.EventLog;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// View used for synchronization after send configuration to device
    /// </summary>
    public partial class SynchronizationMasterDetailsView : EditView, ISynchronizationMasterDetailsView
    {
        private Dratara.Presentation.WindowsForms.Core.View _currentDetailsView;
        private Invoker _invoker;

        /// <summary>
        /// View used for synchronization after send configuration to device
        /// </summary>
        public SynchronizationMasterDetailsView()
        {
            InitializeComponent();
            // The designer gives btnOK the Success back color, so resetting it here makes the
            // button start with its default look until SetCloseBtnColorSuccess is called.
            btnOK.Appearance.Reset();
            _invoker = new Invoker(this);
        }

        private Dratara.Presentation.WindowsForms.Core.View CurrentDetailsView
        {
            set
            {
                _currentDetailsView = value;

                // Clearing first keeps only one details view in the panel; without it, each new
                // view would be added on top of the previous one. A null value leaves the panel
                // empty.
                panelSynchronizationDetails.Controls.Clear();
                if (_currentDetailsView != null)
                {
                    panelSynchronizationDetails.Controls.Add(_currentDetailsView);
                    _currentDetailsView.Dock = DockStyle.Fill;
                    _currentDetailsView.Visible = true;
                }
            }
        }

        private void AllConfigSynchronizationViewLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets state of control associated with command
        /// </summary>
        /// <param name="command">interface implementing ICommmand</param>
        /// <param name="commandState">value of command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Codes 1 and 1072 are deliberately absorbed so the base class never changes the
                // state of their controls; every other code gets the common handling.
                case 1:
                    break;
                case 1072:
                    break;
                default:
                    // CommandCode is not specified - set common state
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears all controls on the view
        /// </summary>
        public override void ClearControls()
        {
        }

        /// <summary>
        /// Displays validatin errors
        /// </summary>
        /// <param name="validationResult">Object containing all validation errors</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult);
        }

        public override bool DoFullLoadBeforeFillData
        {
            get
            {
                return true;
            }
        }

        public ISynchronizationMasterDetailsViewEvents EventsHandler
        {
            get
            {
                // The handler is stored untyped in the base, so a handler that does not implement
                // ISynchronizationMasterDetailsViewEvents makes this getter throw
                // InvalidCastException.
                return (ISynchronizationMasterDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public ISynchronizationDeviceListView SynchDeviceListView
        {
            get
            {
                return (ISynchronizationDeviceListView)synchDeviceListView;
            }
        }

        public void FillControls()
        {
        }

        public void SetCurrentDetailsView(Dratara.Application.Views.Core.IView currentDetailsView)
        {
            // The "as" cast yields null for an IView that does not derive from View, so such a
            // view clears the panel instead of being shown.
            CurrentDetailsView = currentDetailsView as View;
        }

        public void SetListVisible(bool visible)
        {
            // Never removes the whole device group from the layout, so the remaining groups take
            // its space.
            groupSynchronizationDevices.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideDetails()
        {
            // Collapsing keeps the group header visible and hides only the panel holding the
            // details view.
            groupSynchronizationDetails.Expanded = false;
        }

        public void ShowDetails()
        {
            groupSynchronizationDetails.Expanded = true;
        }

        public void HideDetailsExpandButton()
        {
            // Afterwards the user can no longer toggle the group, but ShowDetails and HideDetails
            // still change it.
            groupSynchronizationDetails.ExpandButtonVisible = false;
        }

        public void EnableCloseBtn(bool enabled)
        {
            // Each close-button change goes through _invoker, which was created for this view,
            // instead of touching btnOK directly.
            _invoker.InvokeOrRun(() => btnOK.Enabled = enabled);
        }

        public void ResetCloseBtnColor()
        {
            _invoker.InvokeOrRun(() => btnOK.Appearance.Reset());
        }

        public void SetCloseBtnColorSuccess()
        {
            _invoker.InvokeOrRun(() =>
            {
                // UseBackColor must be set as well, otherwise DevExpress ignores the BackColor and
                // keeps the skin color.
                btnOK.Appearance.Options.UseBackColor = true;
                btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            });
        }

        public void OnTestCommand()
        {
            // If no handler has been set, the command is silently ignored.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Sets text of the label with information
        /// </summary>
        public string LabelInformation
        {
            set { lblInformation.Text = value; }
        }

        public string GroupSynchronizationDeviceListText
        {
            set
            {
                // The chained assignment gives the group caption and its customization-form text
                // the same value.
                groupSynchronizationDevices.Text = groupSynchronizationDevices.CustomizationFormText = value;
            }
        }

        public string GroupSynchronizationDeviceDetailsText
        {
            set
            {
                groupSynchronizationDetails.Text = groupSynchronizationDetails.CustomizationFormText = value;
            }
        }

        public override string ButtonApplyText
        {
            set { btnOK.Text = value; }
        }

        private void LayoutControl1GroupExpandChanged(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
        {
        }
    }
}
