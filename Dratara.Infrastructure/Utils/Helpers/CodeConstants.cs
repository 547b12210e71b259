namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Named numbers for code that indexes by constant.
    /// </summary>
    public static class CodeConstants
    {
        public const int INT0 = 0;
    }
}
