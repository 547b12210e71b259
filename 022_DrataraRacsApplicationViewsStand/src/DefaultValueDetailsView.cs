/*
 * Defines the read-only details view for a default value and its handler callbacks. It combines
 * the shared details text slots with its own localizable elements.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Security.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDefaultValueDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDefaultValueDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements, IDefaultValueDetailsViewLocalizableElements
    {
        IDefaultValueDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes no argument, unlike the entity-taking fill calls of the other details views, so
        /// the data it shows reaches the view by some path other than this call.
        /// </summary>
        void FillControls();
    }
}
