/*
 * Edit view for full access points, built on the shared access point edit view. Its two extra
 * calls adjust the view's height and hide controls in default value edit mode.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFullAccessPointEditView : IAccessPointEditView, IFullAccessPointEditViewLocalizableElements
    {
        new IFullAccessPointEditViewEvents EventsHandler { get; set; }
        void MatchViewHeightToDefaultValueEditMode();
        void HideControlsInDefaultValueEditMode();
    }
}
