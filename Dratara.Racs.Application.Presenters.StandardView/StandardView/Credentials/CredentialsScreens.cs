using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the credentials, factors, policies and access rights screens share: their data services
    /// (through the server proxy) and their modal dialogs.
    /// </summary>
    public static class CredentialsScreens
    {
        /// <summary>The data service T of the server proxy.</summary>
        public static T Data<T>(this IServiceProvider services)
        {
            return services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>Shows the presenter's dialog and returns the result it ended with (null when it never ended).</summary>
        public static object ShowModal(this IBaseViewPresenter presenter, object parameters, IBaseView parentView)
        {
            object result = null;
            presenter.ShowDialog(r => result = r, parameters, parentView);
            return result;
        }

        /// <summary>Runs a data call: false (the exception logged into LastException) when it failed.</summary>
        public static bool Try(this BasePresenter presenter, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception exception)
            {
                presenter.LastException = exception;
                return false;
            }
        }
    }
}
