/*
 * Contract for editing a card template: it is filled from a CardTemplate along with orientation
 * choices and a default index, its name, description and orientation are read back, and
 * DisableOrientation locks the orientation choice.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateEditView : IEditView, ICardTemplateEditViewLoacalizableElements
    {
        ICardTemplateEditViewEvents EventsHandler { get; set; }

        void FillControls(CardTemplate cardTemplate);

        string ObjectName { get; }

        bool VerticalOrientation { get; }

        void FillOrientations(IList<ParameterValue> orientations, int defaultSelectedIndex);

        string Description { get; }

        void DisableOrientation();
    }
}
