/*
 * Edit-screen counterpart of the input add callbacks: the same five methods, built on the general
 * edit-view callback contract.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
