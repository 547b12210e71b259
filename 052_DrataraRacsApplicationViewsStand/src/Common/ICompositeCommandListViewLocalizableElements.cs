/*
 * Adds the execute-button text and the communication-server column caption to the list-view texts;
 * both can be read and written.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandListViewLocalizableElements : IListViewLocalizableElements
    {
        string ButtonExecuteCommandText { get; set; }
        string GridColumnCommunicationServerCaption { get; set; }
    }
}
