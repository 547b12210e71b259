/*
 * Defines the dialog for adding a default value. It declares getters for the entered system object
 * code, property name and value, and write-only labels for those three fields. The add view
 * declares no fill call, so its data flows out of the dialog only through the three getters.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Security.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDefaultValueAddViewEvents : Dratara.Application.Views.StandardView.Core.IAddViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDefaultValueAddView : Dratara.Application.Views.StandardView.Core.IAddView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IAddViewLocalizableElements, IDefaultValueAddViewLocalizableElements
    {

        IDefaultValueAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// A short, so the code entered is limited to the range -32768 to 32767.
        /// </summary>
        short SystemObjectCode
        {
            get;
        }

        string PropertyName
        {
            get;
        }

        string Value
        {
            get;
        }
    }

    public interface IDefaultValueAddViewLocalizableElements
    {
        /// <summary>
        /// Each label here matches one of the three getters on the add view.
        /// </summary>
        string LabelSystemObjectCode { set; }
        string LabelPropertyName { set; }
        string LabelValue { set; }
    }
}
