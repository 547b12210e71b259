/*
 * Readable and writable captions for the group, upper limit and lower limit columns of the
 * assigned group limits grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGroupLimitAssignedListViewLocalizableElements
    {
        string GridColumnGroupCaption { get; set; }
        string GridColumnUpperLimitCaption { get; set; }
        string GridColumnLowerLimitCaption { get; set; }
    }
}
