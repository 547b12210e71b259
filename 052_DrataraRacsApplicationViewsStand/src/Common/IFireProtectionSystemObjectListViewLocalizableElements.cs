/*
 * Base column captions that the input list's captions extend: object name, object ID, the linked
 * protection object and its repository, plus that column's null text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemObjectListViewLocalizableElements
    {
        string GridColumnFpsObjectNameCaption { get; set; }
        string GridColumnFpsObjectIDCaption { get; set; }
        string GridColumnFireProtectionObjectCaption { get; set; }
        string GridColumnFireProtectionObjectRepositoryCaption { get; set; }
        string GridColumnFireProtectionObjectNullText { get; set; }
    }
}
