using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.ToolViews
{
    /// <summary>
    /// A view docked in the main window beside its documents (navigation, alerts, alarm stack): creates the
    /// presenter's view, hands it to the presenter and puts it in its panel.
    /// </summary>
    public abstract class ToolView
    {
        protected ToolView(MainView mainView, IBaseViewPresenter viewPresenter)
        {
            MainView = mainView;
            ViewPresenter = viewPresenter;
        }

        protected MainView MainView { get; }

        protected IBaseViewPresenter ViewPresenter { get; }

        /// <summary>The view, once created.</summary>
        protected BaseView View { get; private set; }

        public virtual void Create()
        {
            View = GetView();
            if (string.IsNullOrEmpty(View.Caption))
            {
                View.Caption = ViewPresenter.Caption;
            }
            ViewPresenter.View = (IBaseView)View;
            CreatePanel();
        }

        /// <summary>A new view of the tool.</summary>
        protected abstract BaseView GetView();

        /// <summary>Puts <see cref="View"/> in its panel of the main window.</summary>
        protected abstract void CreatePanel();
    }
}
