/*
 * Shared by the add, details and edit views of KoneGroupControllerDop. It holds write-only labels
 * and captions that the presenter pushes in, and read-only getters that return what the form
 * currently holds.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerDopDetailsViewLocalizableElements
	{
		string LabelDopName { set; }
		string LabelDopID { set; }
		string LabelAccessPoint { set; }
		string LabelDopFloorId { set; }
		string LabelOperationTimeout { set; }
		string LabelAuditRecord { set; }
		string LabelDescription { set; }
        /// <summary>
        /// Captions for the allowed-destinations grid, with a row per floor, front and rear
        /// destination columns, and separate headers for the disconnected-state and connected-state
        /// masks.
        /// </summary>
        string AllowedDestinationsGroupCaption { set; }
        string DopPropertiesGroupCaption { set; }
        string GridDisconnectedStateMaskHeader { set; }
        string GridConnectedStateMaskHeader { set; }
        string ButtonCheckAllText { set; }
        string ButtonUncheckAllText { set; }
        string FloorColumnNumberCaption { set; }
        string FloorColumnNameCaption { set; }
        string DestinationFrontColumnNameCaption { set; }
        string DestinationRearColumnNameCaption { set; }
        string LabelEnableDefaultAccessMaskCaption { set; }

        string DopName { get; }
        string DopDescription { get; }
        int DopId { get; }
        int DopFloorId { get; }
        int OperationTimeout { get; }
        bool AuditRecord { get; }
        /// <summary>
        /// An int id, not an AccessPoint object. The add and edit views fill their choices through
        /// FillAccessPoints.
        /// </summary>
        int AccessPointID { get; }
        bool EnableDefaultAccessMask { get; }
    }
}
