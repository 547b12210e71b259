/*
 * Write-only texts for the batch card writer view: buttons, labels for the three number sources,
 * group headers, and grid column captions for the devices and the saved numbers.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBatchCardNumberWriteViewLocalizableElements
    {
        string ButtonRefreshDeviceList { set; }
        string ButtonStartSavingClassicCardNumbersText { set; }
        string ButtonStartSavingDesfireCardNumbersText { set; }
        string ButtonFormatCardText { set; }
        string ButtonAbortText { set; }
        string ButtonFilePreviewText { set; }
        string LabelInformation { set; }
        /// <summary>
        /// Three labels for one card number, shown as ASCII, decimal and hexadecimal text.
        /// </summary>
        string LabelAsciiNumber { set; }
        string LabelDecNumber { set; }
        string LabelHexNumber { set; }
        string LabelStatusInitialText { set; }
        string LabelStartCardNumber { set; }
        string LabelCardNumbersCount { set; }
        /// <summary>
        /// Labels for the random source's minimum, maximum and count fields, which match
        /// RandomMinCardNumber, RandomMaxCardNumber and RandomCardNumbersCount on the view.
        /// </summary>
        string LabelRandomMinCardNumberText { set; }
        string LabelRandomMaxCardNumberText { set; }
        string LabelRandomCardsCountText { set; }
        string GroupCardNumberSavingText { set; }
        string GroupSettingsText { set; }
        string GroupCurrentCardNumber { set; }
        string GroupSavedCardNumbers { set; }
        string GridColumnPortText { set; }
        string GridColumnSerialNumberText { set; }
        string GridColumnDescriptionText { set; }
        string GridColumnDeviceText { set; }
        string GridColumnFirmwareVersionText { set; }
        string GridColumnCardNumberDecText { set; }
        string GridColumnCardNumberHexText { set; }
        /// <summary>
        /// Captions for the three source options, one for each Use...AsCardNumbersSource flag on
        /// the view.
        /// </summary>
        string CheckSequenceText { set; }
        string CheckRandomText { set; }
        string CheckFileText { set; }
        string LabelFilePath { set; }
        string ButtonSelectFileText { set; }
    }
}
