using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The data services a presenter reads and stores through: those the server proxy serves.
    /// </summary>
    internal static class DataServices
    {
        public static T DataService<T>(this BasePresenter presenter) where T : class
        {
            return presenter.Services.GetService<IServerProxy>().GetService<T>();
        }
    }
}
