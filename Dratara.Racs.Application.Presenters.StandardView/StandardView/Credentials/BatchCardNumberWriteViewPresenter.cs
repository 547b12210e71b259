/*
 * Collects the card numbers to write to cards from one of three sources chosen in the dialog: a
 * sequence from a start number, distinct random numbers within a range, or numbers read from a
 * file. OnCardNumberSourceChanged enables only the chosen source's settings. CardNumbersToWrite
 * produces the numbers. A start command shows the first number once a device serial number is
 * selected. The device list is filled with an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Device.RUD.CardReader;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Writes card numbers to cards at a desktop reader: the numbers come from a sequence, a random draw or a
    /// file. The readers are those the installation offers (none here), so the writing starts only with one chosen.
    /// </summary>
    [ViewPresenter]
    public class BatchCardNumberWriteViewPresenter : AddViewPresenter<IBatchCardNumberWriteView>, IBatchCardNumberWriteViewEvents
    {
        private readonly System.Random _random = new System.Random();
        /// <summary>
        /// Holds the numbers read by the last successful OnSelectFileCommand. It is empty until
        /// then and is returned as is for the file source.
        /// </summary>
        private List<ulong> _fileCardNumbers = new List<ulong>();

        public BatchCardNumberWriteViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        /// <summary>The file the card numbers are read from.</summary>
        public string FilePath { get; set; }

        protected override bool FillView()
        {
            // Fills the device list and sets which source settings are enabled before the dialog
            // is first shown.
            OnRefreshDeviceListCommand();
            OnCardNumberSourceChanged();
            return true;
        }

        public void OnRefreshDeviceListCommand() => DialogView.FillControls(new List<IRudDevice>());

        public void OnSelectedDeviceChanged()
        {
        }

        /// <summary>Only the chosen source's settings are editable.</summary>
        public void OnCardNumberSourceChanged()
        {
            if (DialogView.UseSequenceAsCardNumbersSource) DialogView.EnableSequenceSourceSettings(); else DialogView.DisableSequenceSourceSettings();
            if (DialogView.UseFileAsCardNumbersSource) DialogView.EnableFileSourceSettings(); else DialogView.DisableFileSourceSettings();
            if (DialogView.UseRandomAsCardNumbersSource) DialogView.EnableRandomSourceSettings(); else DialogView.DisableRandomSourceSettings();
        }

        public void OnSelectFileCommand()
        {
            // The assignment runs only after ReadAllLines, ReadCardNumbers and every ulong.Parse
            // have finished, so an unreadable file or a bad number leaves the earlier list in
            // place. An empty path or a false result from Try leaves the dialog unchanged.
            if (string.IsNullOrEmpty(FilePath) || !this.Try(() => _fileCardNumbers =
                    CredentialAuthenticationFactorCardNumberListReadViewPresenter.ReadCardNumbers(System.IO.File.ReadAllLines(FilePath)).Select(ulong.Parse).ToList()))
            {
                return;
            }
            DialogView.FillLastSelectedFilePath(FilePath);
            DialogView.FillFileCardNumbers(_fileCardNumbers);
        }

        /// <summary>The card numbers of the chosen source.</summary>
        public IList<ulong> CardNumbersToWrite()
        {
            if (DialogView.UseFileAsCardNumbersSource)
            {
                return _fileCardNumbers;
            }
            if (DialogView.UseRandomAsCardNumbersSource)
            {
                var min = DialogView.RandomMinCardNumber;
                // A maximum below the minimum is raised to the minimum, which gives a range of
                // exactly one number.
                var max = System.Math.Max(min, DialogView.RandomMaxCardNumber);
                // The count is clamped to at least 0 and at most the size of the range, so the
                // loop below can always find enough distinct numbers. For example, min 1, max 5
                // and a requested count of 10 give a count of 5.
                var count = (int)System.Math.Min((ulong)System.Math.Max(0, DialogView.RandomCardNumbersCount), max - min + 1);
                var numbers = new HashSet<ulong>();
                while (numbers.Count < count)
                {
                    // The % operator binds before +, so each draw is min plus an offset smaller
                    // than the range size. The HashSet drops repeats until it holds count distinct
                    // numbers, and ToList returns them in no particular order.
                    numbers.Add(min + (ulong)(_random.NextDouble() * (max - min + 1)) % (max - min + 1));
                }
                return numbers.ToList();
            }
            // A start number that does not parse leaves start at 0. A start of 100 with a count of
            // 3 gives 100, 101 and 102, and a negative count gives no numbers.
            ulong.TryParse(DialogView.StartCardNumber, out var start);
            return Enumerable.Range(0, System.Math.Max(0, DialogView.CardNumbersCount)).Select(i => start + (ulong)i).ToList();
        }

        public void OnStartSaveClassicCardNumberCommand() => StartSaving();

        public void OnStartSaveDesfireCardNumberCommand() => StartSaving();

        private void StartSaving()
        {
            var cardNumbers = CardNumbersToWrite();
            // The first number is shown only when a device serial number is selected and the
            // chosen source produced at least one number.
            if (!string.IsNullOrEmpty(DialogView.GetSelectedDeviceSerialNumber()) && cardNumbers.Count > 0)
            {
                DialogView.FillCurrentCardNumber(cardNumbers[0]);
            }
        }

        public void OnFormatCardCommand()
        {
        }

        public void OnAbortSavingCardNumbersCommand()
        {
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // Reports success with id 0 without storing anything.
            addedRowId = 0;
            return AddViewDialogResult.Success;
        }

        public void OnTestCommand()
        {
        }
    }
}
