using Dratara.Application.Commands;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A list view whose events handler is of the given type.
    /// </summary>
    public interface IListView<TEvents> : IListView, ICommandSource, IListViewLocalizableElements
        where TEvents : class, IListViewEvents
    {
        new TEvents EventsHandler { get; set; }
    }
}
