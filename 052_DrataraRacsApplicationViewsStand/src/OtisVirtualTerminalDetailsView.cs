/*
 * Declares the view contracts for one virtual terminal type: captions, an edit form, a list, a
 * master-details shell, a concurrency screen and their event interfaces. A presenter supplies
 * choices and data through the Fill methods and reads edits back through getter-only properties.
 * Captions are pushed in through set-only strings. Each view here redeclares EventsHandler with
 * `new` so it carries its specific events type. Each events interface here adds OnTestCommand to
 * its base events.
 */
using System.Diagnostics.CodeAnalysis;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Services;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.Controls;
using static Dratara.Racs.Domain.MainModule.Core.Constants.VirtualTerminalPortCapabilities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Set-only captions for labels, group boxes, the floor grid column and the check-all buttons.
	/// The interface offers no way to read them back.
	/// </summary>
	public interface IOtisVirtualTerminalDetailsViewLocalizableElements
	{
		string LabelName { set; }
		string LabelDescription { set; }
		string LabelAddress { set; }
        string LabelAccessPoint { set; }
        string LabelAccessPointNullText { set; }
        string LabelAccessPointInfoText { set; }
		string LabelPinCodeEntry { set; }
		string LabelAuditRecord { set; }
        string LabelOperationMode { set; }
        string GroupGeneralText { set; }
        string GroupAllowedFloorsText { set; }
        string GroupFrontFloorsText { set; }
        string GroupRearFloorsText { set; }
        string GridColumnFloorNameCaption { set; }
        string ButtonCheckAllText { set; }
        string ButtonUncheckAllText { set; }


    }

	/// <summary>
	/// In the edit form, the Fill methods supply the current terminal and the lists the user
	/// chooses from. Each getter returns one edited field for the caller to copy back.
	/// </summary>
	public interface IOtisVirtualTerminalEditView : IEditView, IOtisVirtualTerminalEditViewLocalizableElements, IOtisVirtualTerminalDetailsViewLocalizableElements
	{
		new IOtisVirtualTerminalEditViewEvents EventsHandler { get; set; }
		void FillControls(OtisVirtualTerminal otisVirtualTerminal);
		/// <summary>
		/// Front and rear floors arrive as separate lists of CheckableAccessFloor. This matches the
		/// separate AllowedFrontFloorIds and AllowedRearFloorIds results below.
		/// </summary>
		void FillAllowedFrontFloors(System.Collections.Generic.IList<CheckableAccessFloor> floors);
		void FillAllowedRearFloors(System.Collections.Generic.IList<CheckableAccessFloor> floors);
		void FillAccessPoints(System.Collections.Generic.IList<AccessPoint> accessPoints);
		/// <summary>
		/// Operation modes come in as generic ListItem entries, while the chosen mode is read back
		/// as a byte through OperationMode.
		/// </summary>
		void FillOperationModes(System.Collections.Generic.IList<ListItem> operationModes);
		string OtisVirtualTerminalName { get; }
		string Address { get; }
		bool PinCodeEntry { get; }
		bool AuditRecord { get; }
		byte OperationMode { get; }
		/// <summary>
		/// Nullable, so a terminal can be saved with no access point; in that case null is returned
		/// here.
		/// </summary>
		int? AccessPointID { get; }
		string Description { get; }
        /// <summary>
        /// The front and rear floor ids are returned as two separate int lists, one per side,
        /// rather than as one merged list.
        /// </summary>
        System.Collections.Generic.IList<int> AllowedFrontFloorIds { get; }
        System.Collections.Generic.IList<int> AllowedRearFloorIds { get; }
    }


    /// <summary>
    /// The view holds this handler and calls OnTestCommand on it to pass a test request to whoever
    /// implements the details events.
    /// </summary>
    public interface IOtisVirtualTerminalDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IOtisVirtualTerminalEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// FillControls takes the whole set as an array. The show and hide methods toggle the virtual
    /// controller column without refilling the grid.
    /// </summary>
    public interface IOtisVirtualTerminalListView : IListView, IOtisVirtualTerminalListViewLocalizableElements
    {
        new IOtisVirtualTerminalListViewEvents EventsHandler { get; set; }
        void FillControls(OtisVirtualTerminal[] otisVirtualTerminals);
        void ShowVirtualControllerColumn();
        /// <summary>
        /// Returns nothing, so the caller cannot tell whether any row matched the given terminal
        /// id. terminalId is nullable.
        /// </summary>
        void TryChangeOtisTerminalState(bool isOnline, int? terminalId);
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Only the virtual controller and terminal name captions have getters. The other six are
    /// write-only. The concurrency view below reuses this whole interface for its captions.
    /// </summary>
    public interface IOtisVirtualTerminalListViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnTerminalNameCaption { get; set; }
        string GridColumnAddressCaption { set; }
        string GridColumnPinCodeEntryCaption { set; }
        string GridColumnAuditRecordCaption { set; }
        string GridColumnOperationModeCaption { set; }
        string GridColumnIsOnlineCaption { set; }
        string GridColumnAccessPointCaption { set; }
    }

    public interface IOtisVirtualTerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Adds only a typed EventsHandler to IMasterDetailsView. Its captions come from the interface
    /// that follows.
    /// </summary>
    public interface IOtisVirtualTerminalMasterDetailsView : IMasterDetailsView, IOtisVirtualTerminalMasterDetailsViewLocalizableElements
    {
        new IOtisVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IOtisVirtualTerminalMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }

    }
    
    public interface IOtisVirtualTerminalMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// FillControls receives three copies of one terminal: original, current and stored. Its column
    /// captions come from the list view's localizable interface, so both grids share the same
    /// caption members.
    /// </summary>
    public interface IOtisVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IOtisVirtualTerminalListViewLocalizableElements
    {
        new IOtisVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(OtisVirtualTerminal orginal, OtisVirtualTerminal current, OtisVirtualTerminal stored);
    }

    public interface IOtisVirtualTerminalOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
    
}
