// The plainest working form of the key depositor terminal edit dialog, which no file holds: the terminal's details
// control (062) above OK and Cancel.
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A key depositor terminal's ID (read only), name, MAC address and description.</summary>
    public class KeyDepositorVirtualTerminalEditView : EditView, IKeyDepositorVirtualTerminalEditView
    {
        /// <summary>
        /// This is the same details control as in the add dialog, but here its ID field stays
        /// visible.
        /// </summary>
        private readonly KeyDepositorVirtualTerminalDetailsControl details = new KeyDepositorVirtualTerminalDetailsControl { Dock = DockStyle.Fill };

        /// <summary>
        /// The dialog is 20 pixels taller than the add dialog's 280, which hides the ID field.
        /// </summary>
        public KeyDepositorVirtualTerminalEditView()
        {
            Width = 420;
            Height = 300;
            Controls.Add(details);
            // Being first in z-order, the control is docked last and fills whatever the form's
            // other docked controls leave.
            details.BringToFront();
        }

        public new IKeyDepositorVirtualTerminalEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IKeyDepositorVirtualTerminalEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Only the three editable boxes are passed; the ID box is not among them.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, details.txtName, details.txtMacAddress, details.txtDescription);
        }

        /// <summary>
        /// Fills every field, the ID included, from the stored terminal.
        /// </summary>
        public void FillControls(KeyDepositorVirtualTerminal otisVirtualTerminal) => details.FillControls(otisVirtualTerminal);

        /// <summary>
        /// These are read live from the details control, so they reflect unsaved edits.
        /// </summary>
        public string KeyDepositorVirtualTerminalName => details.ObjectName;
        public string MacAddress => details.MacAddress;
        public string Description => details.Description;

        /// <summary>
        /// Each caption goes straight to the matching label or group in the details control.
        /// </summary>
        public string LabelName { set => details.LabelName = value; }
        public string LabelDescription { set => details.LabelDescription = value; }
        public string LabelMacAddress { set => details.LabelMacAddress = value; }
        public string GroupGeneralText { set => details.GroupGeneralText = value; }
        public string ButtonDiscoverText { set => details.ButtonDiscoverText = value; }
    }
}
