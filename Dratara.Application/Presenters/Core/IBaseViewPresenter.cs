using System;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// A presenter: drives one view, which the view loader creates for it by ViewType and puts on
    /// screen as a document, a dialog, a floating window or a tool panel.
    /// </summary>
    public interface IBaseViewPresenter : IDisposable
    {
        /// <summary>The presenter's parameter string; with the interface it identifies the presenter.</summary>
        string ViewRunParameters { get; }

        /// <summary>The interface of the view this presenter drives.</summary>
        Type ViewType { get; }

        IBaseView View { get; set; }

        /// <summary>The parameters of the last ShowView or ShowDialog.</summary>
        object ViewParameters { get; }

        /// <summary>The same parameters, as the view loader and the tool views read them.</summary>
        object Parameters { get; }

        /// <summary>The application's services, which the tool views read through the presenter.</summary>
        Dratara.Application.Services.Core.IServiceProvider Services { get; }

        string Caption { get; }

        void ShowView(ShowMode showMode = ShowMode.Default, object parameters = null, IBaseView ownedBy = null);

        /// <summary>
        /// Shows the view as a modal dialog; returns after it closed, having called the callback
        /// with the dialog's result.
        /// </summary>
        void ShowDialog(DialogResultCallback dialogResultCallback, object viewParameters = null, IBaseView parentView = null);

        void Activate();

        void Close();
    }
}
