// The plainest working form of the card template edit dialog, which no file holds (see CardTemplatePlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing card template's fields.</summary>
    public class CardTemplateEditView : CardTemplatePlainEditView, ICardTemplateEditView
    {
        /// <summary>
        /// Returns null when the handler set on the base is not of this interface.
        /// </summary>
        public new ICardTemplateEditViewEvents EventsHandler
        {
            get => base.EventsHandler as ICardTemplateEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Passing true fills the name too, unlike the add view, which shows only a template's
        /// other values.
        /// </summary>
        public void FillControls(CardTemplate cardTemplate) => ShowCardTemplate(cardTemplate, true);

        public void FillOrientations(IList<ParameterValue> orientations, int defaultSelectedIndex)
        {
            FillOrientationChoices(orientations);
            // An index at or past the item count leaves the current selection as it is.
            if (defaultSelectedIndex < orientation.Items.Count) orientation.SelectedIndex = defaultSelectedIndex;
        }

        /// <summary>
        /// A disabled combo box keeps its selection, so VerticalOrientation still reads the stored
        /// orientation.
        /// </summary>
        public void DisableOrientation() => orientation.Enabled = false;
    }
}
