/*
 * Adds the control-command column caption to the standard list-view texts; it can be both read and
 * written.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandListViewLocalizableElements : IListViewLocalizableElements
    {        
        string GridColumnControlCommand { get; set; }
    }
}
