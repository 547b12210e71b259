/*
 * Read-only display contract for a person category, together with its events interface and
 * set-only captions; the caller assigns captions and pushes the entity through FillControls.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKonePersonCategoryDetailsView : IDetailsView, IKonePersonCategoryDetailsViewLocalizableElements
    {
        IKonePersonCategoryDetailsViewEvents EventsHandler { get; set; }
        void FillControls(KonePersonCategory konePersonCategory);
    }

    /// <summary>
    /// Extends the base details events with one parameterless method, OnTestCommand, which the view
    /// reaches through EventsHandler.
    /// </summary>
    public interface IKonePersonCategoryDetailsViewEvents: IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IKonePersonCategoryDetailsViewLocalizableElements
    {
        string GroupRacsPropertiesCaption { set; }
        string LabelName { set; }
        string LabelKoneID { set; }
        string LabelKoneName { set; }
        string LabelKoneTenantID { set; }
        string LabelDescription { set; }
        string GroupKonePropertiesCaption { set; }
    }
}
