/*
 * Set-only caption for the communication server column of the visit zone list.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneListViewLocalizableElements
    {
        string GridColumnCommunicationServerCaption { set; }
    }
}
