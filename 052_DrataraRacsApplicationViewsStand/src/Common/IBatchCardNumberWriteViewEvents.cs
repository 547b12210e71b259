/*
 * Commands for the batch card writer: refreshing devices, a device selection change, starting a
 * classic or a desfire write, formatting a card, aborting, switching the number source and picking
 * a file.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBatchCardNumberWriteViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnRefreshDeviceListCommand();

        void OnSelectedDeviceChanged();

        void OnStartSaveClassicCardNumberCommand();

        void OnStartSaveDesfireCardNumberCommand();

        void OnFormatCardCommand();

        void OnAbortSavingCardNumbersCommand();

        void OnCardNumberSourceChanged();

        void OnSelectFileCommand();
    }
}
