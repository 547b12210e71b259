/*
 * Holds five grid column captions for the extension list; unlike the wizard captions each also has
 * a getter, so implementations must keep them.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IExtensionListViewLocalizableElements 
    {
        string GridColumnIconCaption { get; set; }
        string GridColumnCreatedByCaption { get; set; }
        string GridColumnMoreInformationUrlCaption { get; set; }
        string GridColumnDateInstaledCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
    }
}
