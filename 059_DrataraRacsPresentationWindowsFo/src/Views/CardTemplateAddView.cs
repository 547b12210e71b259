// The plainest working form of the card template add dialog, which no file holds (see CardTemplatePlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new card template's fields, with the template's values; horizontal unless chosen otherwise.</summary>
    public class CardTemplateAddView : CardTemplatePlainEditView, ICardTemplateAddView
    {
        public new ICardTemplateAddViewEvents EventsHandler
        {
            get => base.EventsHandler as ICardTemplateAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(CardTemplate cardTemplate) => ShowCardTemplate(cardTemplate, false);

        public void FillOrientations(IList<ParameterValue> orientations)
        {
            FillOrientationChoices(orientations);
            if (orientation.Items.Count > 0) orientation.SelectedIndex = 0;
        }
    }
}
