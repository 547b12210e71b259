/*
 * Shows one port master group read-only by handing the shared PortMasterGroupDetailsControl the
 * entity to display and the localized label texts. When the view loads, every child control is set
 * read-only, and command-state handling hides the Print button and ignores Delete while passing
 * other commands to the base DetailsView. Clearing and filling go straight to the embedded
 * control, so it holds all displayed state.
 */
using System;
using System.Windows.Forms;

using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using DevExpress.XtraBars;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PortMasterGroupDetailsView : DetailsView, IPortMasterGroupDetailsView
    {
        public PortMasterGroupDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, so the read-only switch happens
        /// after the designer has created the child controls.
        /// </summary>
        private void PortMasterGroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passing this view as the root sets every child control read-only, including the
            // fields of the embedded details control.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Delete breaks without calling the base, so its state is never applied here, and
            // Print is hidden whatever commandState says.
            switch (command.CommandCode)
            {
                case CommandCode.Delete:
                    break;
                case CommandCode.Print:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            PortMasterGroupDetailsControl.ClearControls();
        }

        #region IPortMasterGroupDetailsView Members

        /// <summary>
        /// Hides the base property with a typed version; the getter casts whatever handler the base
        /// holds, so a handler that does not implement IPortMasterGroupDetailsViewEvents makes the
        /// get throw InvalidCastException.
        /// </summary>
        public new IPortMasterGroupDetailsViewEvents EventsHandler
        {
            get
            {
                return (IPortMasterGroupDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(PortMasterGroup PortMasterGroup)
        {
            PortMasterGroupDetailsControl.FillControls(PortMasterGroup);
        }

        #endregion

        #region IPortMasterGroupDetailsViewLocalizableElements Members
        /// <summary>
        /// These write-only setters forward localized captions to the embedded control, so they can
        /// be set any time after construction.
        /// </summary>
        public string LabelPortName
        {
            set
            {
                PortMasterGroupDetailsControl.LabelPortName = value;
            }
        }

        public string LabelName
        {
            set
            {
                PortMasterGroupDetailsControl.LabelName = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                PortMasterGroupDetailsControl.LabelDescription = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                PortMasterGroupDetailsControl.GroupGeneralText = value;
            }
        }
        #endregion
    }
}
