/*
 * Write-only texts for the add and remove credential buttons and for the entrance time, status and
 * owner columns, including the owner's null text.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAccessCredentialListViewLocalizableElements
    {
        string ButtonAddCredentialText { set; }
        string ButtonRemoveCredentialText { set; }
        string GridColumnGlobalZoneEntranceDateTimeCaption { set; }
        string GridColumnCredentialInZoneStatusCaption { set; }
        string GridColumnOwnerCaption { set; }
        string GridColumnOwnerNullText { set; }
    }
}
