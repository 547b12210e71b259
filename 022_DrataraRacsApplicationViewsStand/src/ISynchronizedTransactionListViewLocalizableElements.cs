namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Grid column captions for the transaction list. These have getters as well as setters.
    /// </summary>
    public interface ISynchronizedTransactionListViewLocalizableElements
    {
        /// <summary>
        /// Sets object type column caption
        /// </summary>
        string GridColumnObjectTypeCaption { get; set; }

        /// <summary>
        /// Sets object identity column caption
        /// </summary>
        string GridColumnObjectIdentityCaption { get; set; }

        /// <summary>
        /// Sets operator column caption
        /// </summary>
        string GridColumnOperatorCaption { get; set; }

        /// <summary>
        /// Sets controller column caption
        /// </summary>
        string GridColumnControllerCaption { get; set; }

        /// <summary>
        /// Sets operation column caption
        /// </summary>
        string GridColumnOperationCaption { get; set; }

        /// <summary>
        /// Sets address column caption
        /// </summary>
        string GridColumnAddressCaption { get; set; }

        /// <summary>
        /// Sets synchronization process details column caption
        /// </summary>
        string GridColumnSynchronizationProcessDetailsCaption { get; set; }

        /// <summary>
        /// Sets date sending column caption
        /// </summary>
        string GridColumnSendingDate { get; set; }

        /// <summary>
        /// Sets operator repository column name column caption
        /// </summary>
        string GridColumnOperatorRepositoryColumnNameCaption { get; set; }
    }
}
