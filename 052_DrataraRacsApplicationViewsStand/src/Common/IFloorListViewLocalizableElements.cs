/*
 * Floor grid captions for the floor number and virtual controller columns, readable and writable.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorListViewLocalizableElements
    {
        string GridColumnFloorNumberCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
