namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Set-only labels for the transaction details screen, including the texts of the details tab
    /// and the script tab.
    /// </summary>
    public interface ISynchronizedTransactionDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets object type label
        /// </summary>
        string LabelObjectType { set; }
        
        /// <summary>
        /// Sets operator label
        /// </summary>
        string LabelOperator { set; }

        /// <summary>
        /// Sets status label
        /// </summary>
        string LabelStatus { set; }

        /// <summary>
        /// Sets details label
        /// </summary>
        string LabelDetails { set; }

        /// <summary>
        /// Sets object identity label
        /// </summary>
        string LabelObjectID { set; }

        /// <summary>
        /// Sets operation label
        /// </summary>
        string LabelOperation { set; }

        /// <summary>
        /// Sets address label
        /// </summary>
        string LabelAddress { set; }

        /// <summary>
        /// Sets date sending label
        /// </summary>
        string LabelDateSending { set; }

        /// <summary>
        /// Sets details tab text
        /// </summary>
        string TabDetailsText { set; }

        /// <summary>
        /// Sets script tab text
        /// </summary>
        string TabScriptText { set; }
    }
}
