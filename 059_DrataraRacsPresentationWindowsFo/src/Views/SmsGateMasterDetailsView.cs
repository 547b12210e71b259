// The plainest working form of the sms gate master-details view, which no designer file holds.
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The sms gates document: their list above the focused one's details.
    /// </summary>
    public class SmsGateMasterDetailsView : ComposedMasterDetailsView, ISmsGateMasterDetailsView
    {
        public SmsGateMasterDetailsView()
            : base(new SmsGateListView(), new SmsGateDetailsView())
        {
        }

        public new ISmsGateMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ISmsGateMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption on the details view.</summary>
        public string Label0Auth { set { ((SmsGateDetailsView)DetailsView).Label0Auth = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelDescription { set { ((SmsGateDetailsView)DetailsView).LabelDescription = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelGroupGeneral { set { ((SmsGateDetailsView)DetailsView).LabelGroupGeneral = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelGroupParameters { set { ((SmsGateDetailsView)DetailsView).LabelGroupParameters = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelHyperlink { set { ((SmsGateDetailsView)DetailsView).LabelHyperlink = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelIpAddress { set { ((SmsGateDetailsView)DetailsView).LabelIpAddress = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelLogin { set { ((SmsGateDetailsView)DetailsView).LabelLogin = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelName { set { ((SmsGateDetailsView)DetailsView).LabelName = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelPassword { set { ((SmsGateDetailsView)DetailsView).LabelPassword = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelPort { set { ((SmsGateDetailsView)DetailsView).LabelPort = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelProvider { set { ((SmsGateDetailsView)DetailsView).LabelProvider = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelSenderName { set { ((SmsGateDetailsView)DetailsView).LabelSenderName = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelServerAddress { set { ((SmsGateDetailsView)DetailsView).LabelServerAddress = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelToken { set { ((SmsGateDetailsView)DetailsView).LabelToken = value; } }

        public void FillSmsGateProviders(IList<ListItem> providers)
        {
            ((SmsGateDetailsView)DetailsView).FillSmsGateProviders(providers);
        }
    }
}
