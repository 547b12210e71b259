/*
 * Joins the SMS gateway list and its details into one master-details document through the base
 * constructor, with the list first and the details second. FillSmsGateProviders reaches the
 * details through the base's DetailsView, cast to SmsGateDetailsView. It therefore depends on the
 * details view passed here being of that type.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The SMS gateways document: their list above the focused one's details.
    /// </summary>
    public class SmsGateMasterDetailsView : ComposedMasterDetailsView, ISmsGateMasterDetailsView
    {
        public SmsGateMasterDetailsView()
            : base(new SmsGateListView(), new SmsGateDetailsView())
        {
        }

        /// <summary>
        /// Hides the base EventsHandler with the typed events; because of the "as" cast, a handler
        /// of any other type reads back as null.
        /// </summary>
        public new ISmsGateMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ISmsGateMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Offers the providers in the details.</summary>
        public void FillSmsGateProviders(IList<ListItem> providers)
        {
            ((SmsGateDetailsView)DetailsView).FillSmsGateProviders(providers);
        }

        public string LabelName { set { } }
        public string LabelProvider { set { } }
        public string LabelDescription { set { } }
        public string LabelGroupGeneral { set { } }
        public string LabelGroupParameters { set { } }
        public string LabelServerAddress { set { } }
        public string LabelLogin { set { } }
        public string Label0Auth { set { } }
        public string LabelToken { set { } }
        public string LabelPassword { set { } }
        public string LabelSenderName { set { } }
        public string LabelHyperlink { set { } }
        public string LabelIpAddress { set { } }
        public string LabelPort { set { } }
    }
}
