/*
 * Declares the read-only details view for one VoIP account setting. The view is filled from a
 * VoipAccountSetting and from four option lists, and it reports commands to whatever object is
 * assigned to EventsHandler. Its captions arrive through write-only string properties, so text
 * only flows into the view and can never be read back from it.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingDetailsView : IDetailsView, ICommandSource, IDetailsViewLocalizableElements, IVoipAccountSettingDetailsViewLocalizableElements
    {
        /// <summary>
        /// Holds the receiver for OnTestCommand and the inherited details-view events; it has a
        /// getter and a setter, so the receiver can be swapped after the view is built.
        /// </summary>
        IVoipAccountSettingDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Shows the values of one setting; unlike the edit view, this interface declares no
        /// getters, so nothing shown here is read back.
        /// </summary>
        void FillControls(VoipAccountSetting voipAccountSetting);
        /// <summary>
        /// These four calls supply the choices for the option fields, each as a list of ListItem
        /// entries.
        /// </summary>
        void FillTransportType(IList<ListItem> transportTypes);
        void FillSrtpMode(IList<ListItem> srtpModes);
        void FillNatTraversal(IList<ListItem> natTraversals);
        void FillKeepAliveMode(IList<ListItem> keepAliveModes);
    }

    public interface IVoipAccountSettingDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IVoipAccountSettingDetailsViewLocalizableElements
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
