/*
 * Declares two view contracts: an events interface that extends the optimistic concurrency view
 * events with one extra callback, and an interface of read-write string properties for the grid's
 * column captions and related texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessCredentialOptimisticConcurrencyViewEvents: Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so any data a handler needs must come from
        /// elsewhere.
        /// </summary>
        void OnTestCommand();
    }

    public interface IAccessCredentialOptimisticConcurrencyViewLocalizableElements
    { 
        #region GridControl Column Captions
		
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
        /// The properties from here on are also get-set strings, so the texts can be changed after
        /// first assignment.
        /// </summary>
        string GridColumnBelongsToRepositoryNullText { get; set; }

        string GridColumnBelongsToRepositoryColumnNameText { get; set; }

        string GridColumnActivationTimeNullText { get; set; }

        string GridColumnExpiryTimeNullText { get; set; }

        string GridColumnOwnerTypeCaption { get; set; }
		
        string GridColumnOwnerTypeRepositoryCaption { get; set; }

        string GridColumnOwnerTypeRepositoryNullText { get; set; }
		
		
        #endregion
    }
}
