using Dratara.Application.Commands;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// An add dialog whose events handler is of the given type.
    /// </summary>
    public interface IAddView<TEvents> : IAddView, ICommandSource, IAddViewLocalizableElements
        where TEvents : class, IAddViewEvents
    {
        new TEvents EventsHandler { get; set; }
    }
}
