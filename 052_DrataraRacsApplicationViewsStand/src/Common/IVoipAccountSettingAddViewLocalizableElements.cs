/*
 * Set-only captions for the VoIP account dialog. They cover the general, phone line and
 * communication group headers, and the labels for identifier, name, description, account, SIP
 * proxy, domain, login, password, transport, SRTP mode, NAT options, STUN server and keep-alive
 * settings. LabelId has no matching getter on the add view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingAddViewLocalizableElements
    {
        string GroupGeneralCaption { set; }

        string LabelId { set; }

        string LabelName { set; }

        string LabelDescription { set; }

        string LabelAccountName { set; }

        string LabelSipProxy { set; }

        string LabelDomain { set; }

        string LabelLogin { set; }

        string LabelPassword { set; }

        string LabelTransportType { set; }

        string LabelSrtpMode { set; }

        string LabelAutoDetectNat { set; }

        string LabelNatTraversal { set; }

        string LabelStunServerAddress { set; }

        string GroupPhoneLineSettings { set; }

        string LabelKeepAliveMode { set; }

        string LabelKeepAliveInterval { set; }

        string GroupCommunicationSettings { set; }
    }
}
