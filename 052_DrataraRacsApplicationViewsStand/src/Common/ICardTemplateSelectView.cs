/*
 * Assign view for picking a card template. FillControls receives the templates and whether the
 * templates module may be opened. FillCardTemplatePreview renders a template with person data, and
 * the chosen image and orientation are read back.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateSelectView : IAssignView, ICardTemplateSelectViewLocalizableElements
    {
        ICardTemplateSelectViewEvents EventsHandler { get; set; }

        void FillControls(IList<CardTemplate> cardTemplates, bool canOpenCardTemplatesModule);

        void FillCardTemplatePreview(byte[] template, bool verticalOrientation, PersonCardTemplateData dataSource);

        byte[] SelectedTemplateImage { get; }

        bool CardVerticalOrientation { get; }
    }
}
