/*
 * Contract for a view that writes card numbers to cards in a batch through an IRudDevice. The
 * caller fills the device list, reads the selected device's serial number, and reads which number
 * source the user chose along with its settings: a sequence start and count, a random range and
 * count, or numbers loaded from a file. During a run it reports numbers through AddCardNumber and
 * FillCurrentCardNumber, and status text through the ShowProcess methods.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Infrastructure.Device.RUD.CardReader;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBatchCardNumberWriteView : IAddView, IBatchCardNumberWriteViewLocalizableElements
    {
        IBatchCardNumberWriteViewEvents EventsHandler { get; set; }

        void FillControls(IList<IRudDevice> devices);

        string GetSelectedDeviceSerialNumber();

        void AddCardNumber(string cardNumber);

        string StartCardNumber { get; }

        int CardNumbersCount { get; }

        /// <summary>
        /// The random range bounds are ulong while the counts are int.
        /// </summary>
        ulong RandomMinCardNumber { get; }

        ulong RandomMaxCardNumber { get; }

        int RandomCardNumbersCount { get; }

        void SetMaxCardNumberLength(int maxLength);

        void FillCurrentCardNumber(ulong cardNumber);

        void ShowProcessInfo(string text);

        void ShowProcessError(string text);

        void ShowProcessProgress(string text);

        void ShowProcessProgressError(string text);

        void FillStartCardNumber(ulong cardNumber);

        void DisableAllButtons();

        void EnableAllButtons();

        /// <summary>
        /// Each number source has its own flag; nothing in this interface enforces that only one of
        /// them is true.
        /// </summary>
        bool UseSequenceAsCardNumbersSource { get; }

        bool UseFileAsCardNumbersSource { get; }

        bool UseRandomAsCardNumbersSource { get; }

        void DisableSequenceSourceSettings();

        void DisableFileSourceSettings();

        void DisableRandomSourceSettings();

        void EnableSequenceSourceSettings();

        void EnableFileSourceSettings();

        void EnableRandomSourceSettings();

        void FillLastSelectedFilePath(string lastSelectedFilePath);

        void FillFileCardNumbers(List<ulong> cardNumbersFromFile);
    }
}
