using Dratara.Application.Commands;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// An edit dialog whose events handler is of the given type.
    /// </summary>
    public interface IEditView<TEvents> : IEditView, ICommandSource, IEditViewLocalizableElements
        where TEvents : class, IEditViewEvents
    {
        new TEvents EventsHandler { get; set; }
    }
}
