/*
 * Delegate taking only the deletion event arguments, with no sender.
 */
namespace Dratara.Presentation.Components
{
    public delegate void MapElementDeletedEventHandler(MapElementDeletedEventArgs args);
}
