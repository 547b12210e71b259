/*
 * Declares the edit dialog for a VoIP account setting. The owner fills the fields with
 * FillControls and the four option lists, then reads the user's input back through the get-only
 * properties, one per editable field. Commands flow out through EventsHandler, which adds a test
 * command and a test-call command to the inherited edit events. Captions are pushed in through
 * write-only string properties.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingEditView : IEditView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IVoipAccountSettingEditViewLoacalizableElements
    {
        IVoipAccountSettingEditViewEvents EventsHandler { get; set; }

        void FillControls(VoipAccountSetting voipAccountSetting);
        void FillTransportType(IList<ListItem> transportTypes);
        void FillSrtpMode(IList<ListItem> srtpModes);
        void FillNatTraversal(IList<ListItem> natTraversals);
        void FillKeepAliveMode(IList<ListItem> keepAliveModes);

        /// <summary>
        /// These getters are the only way edited values leave the view; there is no getter
        /// returning a whole VoipAccountSetting, so the caller rebuilds one field by field.
        /// </summary>
        string ObjectName { get; }
        string Description { get; }
        string AccountName { get; }
        string SipProxy { get; }
        string Domain { get; }
        string Login { get; }
        string Password { get; }
        /// <summary>
        /// The three option choices come back as bytes, so any value offered through the matching
        /// Fill list has to fit in 0 to 255 to be returned unchanged.
        /// </summary>
        byte TransportType { get; }
        byte SrtpMode { get; }
        byte NatTraversal { get; }
        bool AutoDetectNat { get; }
        string StunServerAddress { get; }
        byte KeepAliveMode { get; }
        /// <summary>
        /// Returned as a plain int; this interface sets no range, so any check on the interval
        /// belongs to the caller.
        /// </summary>
        int KeepAliveInterval { get; }
    }

    public interface IVoipAccountSettingEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Only this events interface has a second command; the details, list, master-details and
        /// concurrency events interfaces in this document declare OnTestCommand alone.
        /// </summary>
        void OnTestPhoneCallExecuteCommand();
    }

    public interface IVoipAccountSettingEditViewLoacalizableElements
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
