/*
 * Defines the default value list view and its handler callbacks, built on the shared list contract
 * and text slots.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Security.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDefaultValueListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {

        void OnTestCommand();
    }

    public interface IDefaultValueListView : Dratara.Application.Views.StandardView.Core.IListView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, IDefaultValueListViewLocalizableElements
    {

        IDefaultValueListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the list from SystemObject entities rather than DefaultValue ones, so each row
        /// starts from a system object and not from a default value entity.
        /// </summary>
        void FillControls(Dratara.Racs.Domain.MainModule.Entities.SystemObject[] systemObjects);
    }
}
