namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Events of a view that stands on its own.
    /// </summary>
    public interface IViewEvents : IBaseViewEvents
    {
    }
}
