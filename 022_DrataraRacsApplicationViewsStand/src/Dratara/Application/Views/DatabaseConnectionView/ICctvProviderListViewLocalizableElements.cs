/*
 * Write-only captions through which localized text is pushed into a CCTV provider list view's grid
 * column headers and its Apply and Cancel buttons.
 */
namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface ICctvProviderListViewLocalizableElements
    {
        string GridColumnNameCaption { set; }

        string GridColumnVendorCaption { set; }

        string GridColumnModelCaption { set; }

        string GridColumnDescriptionCaption { set; }

        string GridColumnSDKVersionCaption { set; }

        string ButtonApplyText { set; }

        string ButtonCancelText { set; }
    }
}
