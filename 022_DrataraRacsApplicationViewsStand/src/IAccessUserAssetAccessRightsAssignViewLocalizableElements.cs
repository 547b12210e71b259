/*
 * Caption for the type column of the rights picker.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessRightsAssignViewLocalizableElements
    {
        string GridColumnTypeCaption { get; set; }
    }
}
