/*
 * Read-only view of one virtual terminal record. It hosts an IntegraVirtualTerminalDetailsControl
 * and passes filling, clearing and label text to it, while the DetailsView base handles toolbar
 * and events. On load every child is made read-only, so the editing control here serves only for
 * display. SetCommandState swallows Add, hides Print and hands every other command to the base.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Misc;
using Dratara.Infrastructure.Extensibility.UI.Helper;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class IntegraVirtualTerminalDetailsView : DetailsView, IIntegraVirtualTerminalDetailsView
    {
        public IntegraVirtualTerminalDetailsView()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because the inner control only exists once the
            // designer code has created it.
            IntegraVirtualTerminalDetailsControl.ClearComboBoxesButtons();
        }

        private void IntegraVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            // The designer code wires this to Load, so read-only mode is applied when the view
            // loads, not in the constructor.
            SetControlsEditMode();
        }
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        #region IEditView Member

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Add is absorbed: the base is not called, so this command changes nothing in a
                // details view.
                case (int)CommandCodes.Add:
                    {
                        break;
                    }
                // The print button is hidden whatever commandState holds.
                case (int)CommandCodes.Print:
                    {
                        ((BarItem)DetailControlToolbar.btnPrint).Visibility = BarItemVisibility.Never;
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }

            }



        }

        public override void ClearControls()
        {
            IntegraVirtualTerminalDetailsControl.ClearControls();

        }
        #endregion

        #region IIntegraVirtualTerminalDetailsView Member

        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so a handler that is not an
        /// IIntegraVirtualTerminalDetailsViewEvents throws InvalidCastException when read, while
        /// null passes through as null.
        /// </summary>
        public new IIntegraVirtualTerminalDetailsViewEvents EventsHandler
        {
            get { return (IIntegraVirtualTerminalDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IntegraVirtualTerminal integraVirtualTerminal)
        {
            IntegraVirtualTerminalDetailsControl.FillControls(integraVirtualTerminal);
        }

        public void OnTestCommand()
        {
            // With no handler assigned, this call throws NullReferenceException.
            EventsHandler.OnTestCommand();
        }

        #endregion

        #region IIntegraVirtualTerminalDetailsViewLocalizableElements Member

        public string LabelName
        {
            set { IntegraVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { IntegraVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string LabelAddress
        {
            set { IntegraVirtualTerminalDetailsControl.LabelAddress = value; }
        }
        public string LabelPort
        {
            set { IntegraVirtualTerminalDetailsControl.LabelPort = value; }
        }
        public string LabelUserCode
        {
            set { IntegraVirtualTerminalDetailsControl.LabelUserCode = value; }
        }

        public string GroupGeneralText
        {
            set { IntegraVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        #endregion
    }
}
