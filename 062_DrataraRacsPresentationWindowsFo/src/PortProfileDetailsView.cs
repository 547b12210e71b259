/*
 * Wraps PortProfileDetailsControl in the toolbar layout of DetailsView and passes fill, clear and
 * caption calls straight to it. On Load, all child controls are set read-only. SetCommandState
 * handles command codes 1 and 7 here and passes every other code to the base. EventsHandler
 * returns the base handler cast to IPortProfileDetailsViewEvents, which lets OnTestCommand reach
 * that interface's callback.
 */
using System;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PortProfileDetailsView : DetailsView, IPortProfileDetailsView
    {
        public PortProfileDetailsView()
        {
            InitializeComponent();
        }

        #region Event handling

        private void PortProfileDetailControlLoad(object sender, EventArgs e)
        {
            // Load runs after InitializeComponent has built the inner control, so its editors
            // already exist when they are made read-only.
            SetControlsEditMode();
        }

        #endregion

        #region Additional methods

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);

        }

        #endregion

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed: the base handling does not run and the toolbar stays as it
                // is.
                case 1:
                    break;

                case 7:
                    // For code 7, commandState is ignored and the print button is always hidden;
                    // the base is not called.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // This delegates to the inner control, so the ID editor is not cleared.
            portProfileDetailsControl.ClearControls();
        }


        #region Implementation of IPortProfileDetailsView

        public new IPortProfileDetailsViewEvents EventsHandler
        {
            // A null base handler casts to null. A handler set through the base property that does
            // not implement IPortProfileDetailsViewEvents throws InvalidCastException here.
            get { return (IPortProfileDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PortProfile portProfile)
        {
            portProfileDetailsControl.FillControls(portProfile);
        }

        public void OnTestCommand()
        {
            // When no handler is attached, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Implementation of IPortProfileDetailsViewLocalizableElements

        public string LabelPortName
        {
            set
            {
                // Each localizable setter only forwards its value; the inner control sets both
                // caption texts.
                portProfileDetailsControl.LabelPortName = value;
            }
        }

        public string LabelName
        {
            set
            {
                portProfileDetailsControl.LabelName = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                portProfileDetailsControl.LabelDescription = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                portProfileDetailsControl.GroupGeneralText = value;
            }
        }

        #endregion

    }
}
