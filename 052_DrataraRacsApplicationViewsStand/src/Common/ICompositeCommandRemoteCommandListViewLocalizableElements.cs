/*
 * Defines the grid column captions for the remote-command list, added to the list-view texts; all
 * can be read and written. Besides the columns matching the edit form, there is one for an
 * access-point authorization check that the add and edit views do not expose as a value.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnObjectTypeCaption { get; set; }

        string GridColumnObjectNameCaption { get; set; }

        string GridColumnFunctionCaption { get; set; }

        string GridColumnFunctionParameterCaption { get; set; }

        string GridColumnRaiseEventsCaption { get; set; }

        string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }

        string GridColumnCheckAuthorizationForObjectCaption { get; set; }

        string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
    }
}
