using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Services.Data;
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

        /// <summary>
        /// Stores a copy of the access rights rightsId, as the rights lists' add based on does, and opens the copy's edit
        /// view (basic or advanced, as the rights are); tells an adding error when there is none to copy or the copy failed.
        /// </summary>
        public static void CopyAccessRightsAndEdit(this BasePresenter presenter, object rightsId, IBaseView parentView)
        {
            var rights = presenter.Services.Data<IAccessRightsProxyService>();
            var copyId = 0;
            if (rightsId == null || !presenter.Try(() => copyId = rights.CreateCopy(Convert.ToInt32(rightsId))))
            {
                presenter.Services.GetService<IViewLoader>()?.ShowError(StandardErrorMessages.AddingErrorText, StandardMessageBoxTitles.Error);
                return;
            }
            var editor = rights.GetListItemById(copyId)?.IsBasic == true
                ? (IEditViewPresenter)new BasicAccessRightsEditViewPresenter(presenter.Services, null)
                : new AccessRightsEditViewPresenter(presenter.Services, null);
            editor.ShowModal(new EditViewParameters { Id = copyId }, parentView);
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
