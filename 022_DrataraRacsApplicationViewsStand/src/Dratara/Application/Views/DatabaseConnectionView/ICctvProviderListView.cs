/*
 * Declares the contract for a dialog that lists camera providers and lets the user pick one. OK
 * and Cancel are reported through an events handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface ICctvProviderListView : IDialog, ICommandSource, ICctvProviderListViewLocalizableElements
    {
        /// <summary>
        /// Receives the OK and Cancel callbacks declared below.
        /// </summary>
        ICctvProviderListViewEvents EventsHandler { get; set; }

        void FillControls(ICameraProviderInfo[] providers);

        string GetSelectedRowProviderName();

        int GetSelectedProviderPort();
    }

    public interface ICctvProviderListViewEvents : IDialogEvents
    {
        void OnOKCommand();

        void OnCancelCommand(); 
    }
}
