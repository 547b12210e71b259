namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the terminal screens read from the parameters the tree opens them with.
    /// </summary>
    internal static class TerminalScreens
    {
        /// <summary>
        /// The virtual controller of a "{controller id}_{kind}" parameter (a controller's folder of terminals),
        /// else the master ID given (0: none).
        /// </summary>
        public static int ControllerId(string viewRunParameters, int masterId)
        {
            var parts = (viewRunParameters ?? string.Empty).Split('_');
            return parts.Length == 2 && int.TryParse(parts[0], out var id) ? id : masterId;
        }
    }
}
