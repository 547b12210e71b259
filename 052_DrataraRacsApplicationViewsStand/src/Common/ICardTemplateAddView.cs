/*
 * Contract for adding a card template: the caller seeds defaults from a CardTemplate and fills the
 * orientation choices, then reads back the entered name, the description and whether vertical
 * orientation was chosen.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateAddView : IAddView, ICardTemplateAddViewLocalizableElements
    {
        ICardTemplateAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(CardTemplate cardTemplate);

        string ObjectName { get; }

        string Description { get; }

        bool VerticalOrientation { get; }

        void FillOrientations(IList<ParameterValue> orientations);
    }
}
