/*
 * Declares the read-only details view for a single access controller, the events it raises and the
 * label texts it accepts. Callers fill it with one AccessController and set its labels through
 * write-only string properties.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerDetailsView : IDetailsView, IDetailsViewLocalizableElements, IAccessControllerDetailsViewLocalizableElements
    {
        IAccessControllerDetailsViewEvents EventsHandler { get; set; }

        void FillControls(AccessController accessController);
    }

    public interface IAccessControllerDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();

    }
    /// <summary>
    /// Every label here is write-only, so nothing can read back the text currently shown.
    /// </summary>
    public interface IAccessControllerDetailsViewLocalizableElements
    {
        string LabelDisabled { set; }
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelModule { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
