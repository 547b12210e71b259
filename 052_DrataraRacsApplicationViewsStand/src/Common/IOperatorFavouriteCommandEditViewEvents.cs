/*
 * Favourite command editor callbacks: the base edit events plus adding a node and editing or
 * deleting the focused node.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IOperatorFavouriteCommandEditViewEvents : IEditViewEvents
    {
        void OnEditFocusedNode();
        void OnAddNewNode();
        void OnDeleteFocusedNode();
    }
}
