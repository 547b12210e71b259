/*
 * Texts for the credential list. Grid captions and null texts are readable and writable, while the
 * preview button text is write-only.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialListViewLocalizableElements
    {
        string GridColumnActivationTimeCaption { get; set; }
        string GridColumnExpiryTimeCaption { get; set; }
        string GridColumnMasterExemptionCaption { get; set; }
        string GridColumnOccupancyExemptionCaption { get; set; }
        string GridColumnPassbackExemptionCaption { get; set; }
        string GridColumnStatusCaption { get; set; }
        string GridColumnThreadAuthorityCaption { get; set; }
        string GridColumnOccupancyLimitExemptionCaption { get; set; }
        /// <summary>
        /// Placeholder texts for empty activation and expiry cells.
        /// </summary>
        string GridColumnActivationTimeNullText { get; set; }
        string GridColumnExpiryTimeNullText { get; set; }
        string ButtonShowAccessPreviewText { set; }
	}
}
