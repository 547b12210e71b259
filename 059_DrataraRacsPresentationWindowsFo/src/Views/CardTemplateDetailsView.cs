using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a card template in their plainest form: name, description, orientation. The toolbar's designer
    /// button asks for the designer; no card designer stands in this build, so it changes no template.
    /// </summary>
    public class CardTemplateDetailsView : TextDetailsView, ICardTemplateDetailsView
    {
        private string _orientation;

        public CardTemplateDetailsView()
        {
            DetailControlToolbar.AddBarButton("btnShowDesigner", "Designer", 6).ItemClick += (s, e) => EventsHandler?.OnShowDesignerCommand();
        }

        public new ICardTemplateDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICardTemplateDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public byte[] LastTemplate { get; private set; }

        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string ShowDesignerBarButtonText { set { } }
        public string LabelOrientation { set { } }
        public string GroupTemplatePreviewText { set { } }
        public string GroupGeneralText { set { } }
        public string DesignerButtonCancelText { get; set; }
        public string DesignerButtonOkText { get; set; }
        public string DesignerMessageCancelConfirmationText { get; set; }
        public string DesignerPropertyTitleBackground { get; set; }
        public string DesignerConfirmationCancelText { get; set; }

        public void FillOrientations(IList<ParameterValue> orientations, int defaultSelectedIndex)
        {
            _orientation = orientations.ElementAtOrDefault(defaultSelectedIndex)?.Name;
        }

        public void FillControls(CardTemplate cardTemplate)
        {
            ShowLines("Name: " + cardTemplate.Name, "Description: " + cardTemplate.Description, "Orientation: " + _orientation);
        }

        /// <summary>No card designer stands in this build: the template stays as it is.</summary>
        public bool ShowCardTemplateDesigner(string name, byte[] template, bool verticalOrientation, string helpfilepatch)
        {
            LastTemplate = template;
            return false;
        }
    }
}
