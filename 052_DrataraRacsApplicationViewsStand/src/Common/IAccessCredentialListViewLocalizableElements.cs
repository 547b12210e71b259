/*
 * Declares the localizable text that a credential list view exposes. It covers grid column
 * captions, null-text placeholders for columns that can be empty, button captions and two
 * tooltips. Members with both accessors can be read back after assignment. The set-only button
 * captions can only be pushed into the view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialListViewLocalizableElements
	{
		string GridColumnActivationTimeCaption { get; set; }
		string GridColumnExpiryTimeCaption { get; set; }
		string GridColumnMasterExemptionCaption { get; set; }
		string GridColumnOccupancyExemptionCaption { get; set; }
		string GridColumnPassbackExemptionCaption { get; set; }
		string GridColumnPerimeterZoneExemptionCaption { get; set; }
		string GridColumnStatusCaption { get; set; }
		string GridColumnThreadAuthorityCaption { get; set; }
		string GridColumnOccupancyLimitExemptionCaption { get; set; }
		/// <summary>
		/// Each NullText member shares its prefix with a caption above it and holds the text for
		/// that column when a cell has no value.
		/// </summary>
		string GridColumnActivationTimeNullText { get; set; }
		string GridColumnExpiryTimeNullText { get; set; }
		string GridColumnLastActivityLoggedOnCaption { get; set; }
		string GridColumnLastActivityAccessPointCaption { get; set; }
		string GridColumnLastActivityLoggedOnNullText { get; set; }
		string GridColumnLastActivityAccessPointNullText { get; set; }
		string GridColumnOwnerCaption { get; set; }
		string GridColumnOwnerNullText { get; set; }
		string GridColumnOwnerTypeCaption { get; set; }
		string GridColumnIsOutdatedCaption { get; set; }

		/// <summary>
		/// These captions are write-only, so code that needs the current button text cannot obtain
		/// it through this interface.
		/// </summary>
		string ButtonShowAccessPreviewText { set; }
		string ButtonShowReadCredentialUsageLimitsText { set; }
		string ButtonShowSetCredentialUsageLimitsText { set; }
		string ButtonResetCredentialAPBText { set; }
		string ButtonFindAccessCredentialByFactorText { set; }
		string SynchronizeBtnCaption { set; }
		string ActivateBtnCaption { set; }
		string DeactivateBtnCaption { set; }
		string EditTermOfValidityBtnCaption { set; }

		/// <summary>
		/// The two tooltips are read-write strings, the same as the grid captions.
		/// </summary>
		string ToolTipActivationTimeTakenFromVisitor { get; set; }
		string ToolTipExpiryTimeTakenFromVisitor { get; set; }
	}
}
