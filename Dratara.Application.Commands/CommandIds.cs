namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes under the names some presenters and views use (generic commands as the framework's codes).
    /// </summary>
    public static class CommandIds
    {
        public const short Ok = 5159;

        public const short ViewCommandId = 2;
    }
}
