/*
 * Extends the shared list captions with one readable and settable caption for the access
 * controller grid column.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorGroupListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnAccessControllerCaption { get; set; }
    }
}
