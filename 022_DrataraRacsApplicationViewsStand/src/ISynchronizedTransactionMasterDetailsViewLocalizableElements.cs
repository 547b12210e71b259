namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// User control with details for display and setting of synchronized transaction.
    /// </summary>
    public interface ISynchronizedTransactionMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets list group header text.
        /// </summary>
        string ListGroupHeaderText { set;}   
       
        /// <summary>
        /// Sets details group header text.
        /// </summary>
        string DetailsGroupHeaderText { set;}   

        /// <summary>
        /// Sets tab 'Details' text.
        /// </summary>
        string TabDetailsText { set;}

    }
}
