// The plainest working form of the asset hire details edit dialog, which no file holds: the asset's hire status, who
// hired and who returned it, and the virtual terminal and time of its last status change.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An asset's hire details, one row each; the time of the last status change is only shown.</summary>
    public class AccessUserAssetEditHireDetailsView : PlainFieldsEditView, IAccessUserAssetEditHireDetailsView
    {
        /// <summary>
        /// Each combo is keyed by its label key, which SetLabel uses later to rename the row's
        /// caption.
        /// </summary>
        private readonly ComboBox hireStatus, hiredBy, returnedBy, lastHireVirtualTerminal;
        private readonly TextBox lastHireStatusChange;

        public AccessUserAssetEditHireDetailsView()
        {
            Height = 260;
            hireStatus = ChoiceField("HireStatusText", "Hire status");
            hiredBy = ChoiceField("HiredByText", "Hired by");
            returnedBy = ChoiceField("ReturnedByText", "Returned by");
            lastHireVirtualTerminal = ChoiceField("LastHireVirtualTerminal", "Last hire virtual terminal");
            lastHireStatusChange = TextField("LastHireStatusChange", "Last hire status change");
            // The last change time has no getter: it is shown but never read back.
            lastHireStatusChange.ReadOnly = true;
        }

        public new IAccessUserAssetEditHireDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserAssetEditHireDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// SelectedID gives a nullable ID; only the hire status maps a missing choice to 0.
        /// </summary>
        public int? GetHiredByPersonId => SelectedID(hiredBy);
        public int? GetReturnedByPersonId => SelectedID(returnedBy);
        public int? GetLastHireStatusVirtualTerminalId => SelectedID(lastHireVirtualTerminal);
        /// <summary>
        /// The cast is unchecked, so a status ID above 255 wraps, for example 256 to 0.
        /// </summary>
        public byte GetHireStatus => (byte)(SelectedID(hireStatus) ?? 0);

        public void FillControls(AccessUserAsset accessUserAsset)
        {
            // Each combo is set to the asset's stored ID; the IDs must match those the Fill calls
            // gave.
            Select(hireStatus, accessUserAsset.HireStatus);
            Select(hiredBy, accessUserAsset.HiredByID);
            Select(returnedBy, accessUserAsset.ReturnedByID);
            Select(lastHireVirtualTerminal, accessUserAsset.LastHireVirtualTerminalID);
            // With no recorded change the date is null and the field shows empty.
            lastHireStatusChange.Text = accessUserAsset.LastHireStatusChangeDateTime?.ToString(DateTimePattern.Get());
        }

        /// <summary>
        /// The same person list feeds both the hired-by and returned-by choices.
        /// </summary>
        public void FillPersons(IList<AccessUserPerson> persons) { Fill(hiredBy, persons); Fill(returnedBy, persons); }
        /// <summary>
        /// Each status item's Value string is parsed as its ID, so a non-numeric Value throws
        /// FormatException.
        /// </summary>
        public void FillStatuses(IList<ListItem> statuses) => Fill(hireStatus, statuses, s => int.Parse(s.Value), s => s.Name);
        public void FillVirtualTerminals(List<VirtualTerminal> virtualTerminals) => Fill(lastHireVirtualTerminal, virtualTerminals);

        public string HiredByText { set => SetLabel("HiredByText", value); }
        public string ReturnedByText { set => SetLabel("ReturnedByText", value); }
        public string HireStatusText { set => SetLabel("HireStatusText", value); }
        /// <summary>
        /// This sets the label of the change time, not its value, which only FillControls sets.
        /// </summary>
        public string LastHireStatusChange { set => SetLabel("LastHireStatusChange", value); }
        public string NoneText { set { } }
    }
}
