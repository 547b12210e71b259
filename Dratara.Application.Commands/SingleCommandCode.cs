namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of single commands that no command group holds.
    /// </summary>
    public static class SingleCommandCode
    {
        /// <summary>The test command (code 1, as the views' Test cases).</summary>
        public const short AdminTreeViewTest = 1;
    }
}
