using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Views.MainView;

namespace Dratara.Racs.Application.Presenters.MainView
{
    /// <summary>
    /// The presenter of the main window, which the process controller shows once the operator is
    /// logged in: it fills the window with the server and database worked on and the operator's
    /// login, and closes, locks and unlocks it for the controller. The window stands beside the
    /// documents, so the view loader shows it as a floating window.
    /// </summary>
    [ViewPresenter]
    public class MainViewPresenter : BaseViewPresenter<IMainView>, IMainViewPresenterActions
    {
        public MainViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IMainView MainView
        {
            get { return View as IMainView; }
        }

        public void ShowView()
        {
            ShowView(ShowMode.Float);
        }

        public override void OnLoaded()
        {
            var context = Services.GetService<IServerProxy>().GetService<IContextService>();
            MainView.FillCurrentServerName(context.GetCurrentServerName());
            MainView.FillCurrentDatabaseName(context.GetCurrentDatabaseName(), null);
            MainView.FillCurrentOperatorLogin(CurrentOperator?.Login);
            MainView.InitMenu();
            MainView.MarkAsFilled();
            ApplyCommandStatesToCommandSource();
        }

        public void CloseApplication()
        {
            MainView?.CloseApplication();
        }

        public void LockApplication()
        {
            MainView?.LockApplication();
        }

        public void UnlockApplication()
        {
            MainView?.UnlockApplication();
        }
    }
}
