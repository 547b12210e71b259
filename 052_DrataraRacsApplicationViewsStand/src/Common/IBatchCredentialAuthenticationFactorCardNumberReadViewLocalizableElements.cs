/*
 * Texts for the batch card number view and for the two add dialogs it opens.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBatchCredentialAuthenticationFactorCardNumberReadViewLocalizableElements
    {
        string ButtonReadCardNumbersText { set; }

        string ButtonReadCardNumbersFromFileText { set; }

        string ButtonAddCardNumberText { set; }

        string ButtonAddCardNumbersRangeText { set; }

        string ButtonRemoveCardNumberText { set; }

        string ButtonProgramCardNumbersText { set; }

        string GridColumnCardNumberHexCaption { set; }

        string GridColumnCardNumberDecCaption { set; }

        /// <summary>
        /// From here on the members have getters as well as setters, so the stored dialog texts can
        /// be read back; the grid and button texts above are set-only.
        /// </summary>
        string AddCardNumberViewFormCaption { get; set; }

        string AddCardNumberViewButtonOKText { get; set; }

        string AddCardNumberViewButtonCancelText { get; set; }

        string AddCardNumberViewLabelValue { get; set; }

        string AddCardNumberViewLabelHexValue { get; set; }

        string AddCardNumbersRangeViewFormCaption { get; set; }

        string AddCardNumbersRangeViewButtonOKText { get; set; }

        string AddCardNumbersRangeViewButtonCancelText { get; set; }

        string AddCardNumbersRangeViewLabelFromNumber { get; set; }

        string AddCardNumbersRangeViewLabelCardsCount { get; set; }

        /// <summary>
        /// This text is tied by name to a range that is too big; this interface defines no limit
        /// for that.
        /// </summary>
        string AddCardNumbersRangeIsToBigMessage { get; set; }
    }
}
