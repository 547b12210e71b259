namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Base of every view interface.
    /// </summary>
    public interface IBaseView
    {
    }
}
