/*
 * Declares the events interface for the optimistic-concurrency view of VoIP account settings,
 * adding a test command, and the column captions that view's grid uses.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// One caption per stored field, including password, NAT and keep-alive, against five columns
    /// in the list view.
    /// </summary>
    public interface IVoipAccountSettingOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnIdCaption { set; }
        string GridColumnAccountNameCaption { set; }
        string GridColumnSipProxyCaption { set; }
        string GridColumnDomainCaption { set; }
        string GridColumnLoginCaption { set; }
        /// <summary>
        /// The password column gets a caption here although the list view's captions name no such
        /// column.
        /// </summary>
        string GridColumnPasswordCaption { set; }
        string GridColumnTransportTypeCaption { set; }
        string GridColumnSrtpModeCaption { set; }
        string GridColumnAutoDetectNatCaption { set; }
        string GridColumnNatTraversalCaption { set; }
        string GridColumnStrunServerAddressCaption { set; }
        string GridColumnKeepAliveModeCaption { set; }
        string GridColumnKeepAliveIntervalCaption { set; }
    }
}
