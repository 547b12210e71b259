/*
 * Declares a callout type that adds only an empty constructor to VisibleControl.
 */
namespace Dratara.Presentation.Components
{
    public class MapInfoCallout : VisibleControl
    {
        public MapInfoCallout()
        {
        }
    }
}
