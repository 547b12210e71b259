/*
 * Shows one VoIP account setting as plain text lines through the inherited ShowLines. The four
 * Fill methods hand over code-to-name lists, and FillControls reads them to turn each byte code
 * into its display name. They must therefore be filled before FillControls, or the lines show bare
 * numbers. The label and caption setters take their text and drop it, since every line carries a
 * fixed English prefix.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a VoIP account in their plainest form: its name, SIP account, proxy and domain, login, transport,
    /// SRTP, NAT and keep-alive settings (the codes named by the filled lists), description.
    /// </summary>
    public class VoipAccountSettingDetailsView : TextDetailsView, IVoipAccountSettingDetailsView
    {
        /// <summary>
        /// Each list is empty until its Fill call, and while empty NameOf falls back to the numeric
        /// code.
        /// </summary>
        private IList<ListItem> _transportTypes = new List<ListItem>();
        private IList<ListItem> _srtpModes = new List<ListItem>();
        private IList<ListItem> _natTraversals = new List<ListItem>();
        private IList<ListItem> _keepAliveModes = new List<ListItem>();

        public new IVoipAccountSettingDetailsViewEvents EventsHandler
        {
            // The as-cast gives null when the stored handler does not implement the VoIP
            // interface.
            get => base.EventsHandler as IVoipAccountSettingDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(VoipAccountSetting voipAccountSetting)
        {
            var s = voipAccountSetting;
            // No password line is written. For example, TransportType 1 with a list item of Value
            // "1" and Name "UDP" gives "Transport: UDP". The keep-alive line joins the mode name
            // and the interval, as in "Keep-alive: X, 30".
            ShowLines("Name: " + s.Name, "Account name: " + s.AccountName, "SIP proxy: " + s.SipProxy, "Domain: " + s.Domain,
                "Login: " + s.Login, "Transport: " + NameOf(_transportTypes, s.TransportType), "SRTP: " + NameOf(_srtpModes, s.SrtpMode),
                "Detect NAT automatically: " + s.AutoDetectNat, "NAT traversal: " + NameOf(_natTraversals, s.NatTraversal),
                "STUN server: " + s.StunServerAddress, "Keep-alive: " + NameOf(_keepAliveModes, s.KeepAliveMode) + ", " + s.KeepAliveInterval,
                "Description: " + s.Description);
        }

        private static string NameOf(IList<ListItem> items, byte code)
        {
            // Compares each item's Value text with the code's decimal text. With no match, or a
            // match whose Name is null, the code itself is shown, so a code of 7 missing from the
            // list gives "7".
            return items.FirstOrDefault(i => i.Value == code.ToString())?.Name ?? code.ToString();
        }

        /// <summary>
        /// Keeps the caller's list itself, so later edits to that list show at the next
        /// FillControls.
        /// </summary>
        public void FillTransportType(IList<ListItem> transportTypes) { _transportTypes = transportTypes; }
        public void FillSrtpMode(IList<ListItem> srtpModes) { _srtpModes = srtpModes; }
        public void FillNatTraversal(IList<ListItem> natTraversals) { _natTraversals = natTraversals; }
        public void FillKeepAliveMode(IList<ListItem> keepAliveModes) { _keepAliveModes = keepAliveModes; }

        public string GroupGeneralCaption { set { } }
        public string LabelId { set { } }
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelAccountName { set { } }
        public string LabelSipProxy { set { } }
        public string LabelDomain { set { } }
        public string LabelLogin { set { } }
        public string LabelPassword { set { } }
        public string LabelTransportType { set { } }
        public string LabelSrtpMode { set { } }
        public string LabelAutoDetectNat { set { } }
        public string LabelNatTraversal { set { } }
        public string LabelStunServerAddress { set { } }
        public string GroupPhoneLineSettings { set { } }
        public string LabelKeepAliveMode { set { } }
        public string LabelKeepAliveInterval { set { } }
        public string GroupCommunicationSettings { set { } }
    }
}
