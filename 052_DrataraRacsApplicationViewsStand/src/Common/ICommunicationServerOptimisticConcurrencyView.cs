/*
 * Defines the dialog that settles an optimistic-concurrency conflict for a communication server.
 * It shows three versions of the entity side by side, with the grid captions set through the
 * localizable interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerOptimisticConcurrencyView : IOptimisticConcurrencyView, ICommandSource, IDialog, IOptimisticConcurrencyViewLocalizableElements, ICommunicationServerOptimisticConcurrencyViewLocalizableElements
    {
        ICommunicationServerOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The three arguments are the version first loaded, the version edited in this session and
        /// the version now stored, which lets the grid compare them.
        /// </summary>
        void FillControls(CommunicationServer orginal, CommunicationServer current, CommunicationServer stored);
    }

    public interface ICommunicationServerOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    public interface ICommunicationServerOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnAddressCaption { set; get; }

        string GridColumnPortCaption { set; get; }

        string GridColumnSecurityModeCaption { set; get; }

        string GridColumnDisableCaption { set; get; }
    }
}
