/*
 * Defines the default value edit dialog, along with its handler callbacks and the labels for its
 * three fields. FillControls loads an existing entity. The edited system object code, property
 * name and value are read back through getters. The add dialog has the same fields and labels but
 * no fill call.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Security.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDefaultValueEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {

        void OnTestCommand();
    }

    public interface IDefaultValueEditView : Dratara.Application.Views.StandardView.Core.IEditView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements, IDefaultValueEditViewLocalizableElements
    {

        IDefaultValueEditViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.DefaultValue defaultValue);

        /// <summary>
        /// A short, matching the add dialog, so both dialogs accept the same range of codes.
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

    public interface IDefaultValueEditViewLocalizableElements
    {
        string LabelSystemObjectCode { set; }
        string LabelPropertyName { set; }
        string LabelValue { set; }
    }
}
