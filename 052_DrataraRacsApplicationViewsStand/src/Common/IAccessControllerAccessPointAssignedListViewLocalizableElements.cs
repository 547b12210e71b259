/*
 * An empty interface that declares no localizable strings for the assigned access-point list view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessPointAssignedListViewLocalizableElements
    {
    }
}
