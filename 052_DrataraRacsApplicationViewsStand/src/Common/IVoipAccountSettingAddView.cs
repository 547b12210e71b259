/*
 * Describes the add dialog for a VoIP account setting. SetDefaultValues seeds it from a
 * VoipAccountSetting, and the four Fill methods load the transport, SRTP, NAT traversal and
 * keep-alive choices. The caller then reads every entered value back through the get-only
 * properties.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IVoipAccountSettingAddViewLocalizableElements
    {
        IVoipAccountSettingAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(VoipAccountSetting voipAccountSetting);

        void FillTransportType(IList<ListItem> transportTypes);

        void FillSrtpMode(IList<ListItem> srtpModes);

        void FillNatTraversal(IList<ListItem> natTraversals);

        void FillKeepAliveMode(IList<ListItem> keepAliveModes);

        string ObjectName { get; }

        string Description { get; }

        string AccountName { get; }

        string SipProxy { get; }

        string Domain { get; }

        string Login { get; }

        string Password { get; }

        byte TransportType { get; }

        byte SrtpMode { get; }

        byte NatTraversal { get; }

        bool AutoDetectNat { get; }

        string StunServerAddress { get; }

        byte KeepAliveMode { get; }

        /// <summary>
        /// KeepAliveInterval is a plain int and the interface states no unit, so its unit must be
        /// taken from the code that consumes it.
        /// </summary>
        int KeepAliveInterval { get; }
    }
}
