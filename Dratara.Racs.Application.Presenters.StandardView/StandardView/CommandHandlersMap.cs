namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The maps of commands to their handlers that presenters bind.
    /// </summary>
    public static class CommandHandlersMap
    {
        /// <summary>The commands of a view.</summary>
        public sealed class ViewCommandsMap
        {
        }
    }
}
