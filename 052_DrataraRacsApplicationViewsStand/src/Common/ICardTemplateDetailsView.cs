/*
 * Details view for a card template. ShowCardTemplateDesigner takes a name, template bytes, an
 * orientation and a help file path and returns a bool. LastTemplate exposes template bytes held by
 * the view.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateDetailsView : IDetailsView, ICardTemplateDetailsViewLocalizableElements
    {
        ICardTemplateDetailsViewEvents EventsHandler { get; set; }

        byte[] LastTemplate { get; }

        void FillControls(CardTemplate cardTemplate);

        bool ShowCardTemplateDesigner(string name, byte[] template, bool verticalOrientation, string helpfilepatch);

        void FillOrientations(IList<ParameterValue> orientations, int defaultSelectedIndex);
    }
}
