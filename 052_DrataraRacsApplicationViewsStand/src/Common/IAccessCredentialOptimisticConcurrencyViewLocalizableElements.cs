/*
 * Read-write captions for the credential conflict dialog's grid. It holds one caption per
 * credential field, plus the null text for the activation and expiry columns. Two lookup columns,
 * belongs-to and owner type, also carry repository captions and null text for their embedded
 * lists.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnBelongsToCaption { get; set; }
		string GridColumnActivationTimeCaption { get; set; }
		string GridColumnExpiryTimeCaption { get; set; }
		string GridColumnMasterExemptionCaption { get; set; }
		string GridColumnOccupancyExemptionCaption { get; set; }
		string GridColumnOccupancyLimitExemptionCaption { get; set; }
		string GridColumnPassbackExemptionCaption { get; set; }
		string GridColumnStatusCaption { get; set; }
		string GridColumnThreadAuthorityCaption { get; set; }
		string GridColumnCallTypeCaption { get; set; }
		/// <summary>
		/// The belongs-to lookup has its own null text and a column name for its repository list.
		/// </summary>
		string GridColumnBelongsToRepositoryNullText { get; set; }
		string GridColumnBelongsToRepositoryColumnNameText { get; set; }
		string GridColumnActivationTimeNullText { get; set; }
		string GridColumnExpiryTimeNullText { get; set; }
		/// <summary>
		/// The owner-type column has a caption, a caption for its repository list, and null text
		/// for that list.
		/// </summary>
		string GridColumnOwnerTypeCaption { get; set; }
		string GridColumnOwnerTypeRepositoryCaption { get; set; }
		string GridColumnOwnerTypeRepositoryNullText { get; set; }
	}
}
