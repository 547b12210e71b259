/*
 * Lists the severity levels an event can carry, from Info to Critical.
 */
namespace Dratara.Presentation.Components
{
    internal enum EventType
    {
        Info,
        Warning,
        Error,
        Critical
    }
}
