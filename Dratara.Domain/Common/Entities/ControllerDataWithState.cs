namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// A controller with its communication state, as the controller status view of the main
    /// window lists it.
    /// </summary>
    public class ControllerDataWithState
    {
    }
}
