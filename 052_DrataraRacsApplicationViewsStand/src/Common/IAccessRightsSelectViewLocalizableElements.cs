/*
 * Readable and writable captions for the enable and type grid columns.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessRightsSelectViewLocalizableElements
    {
        string GridColumnEnableCaption { get; set; }

        string GridColumnTypeCaption { get; set; }
    }
}
