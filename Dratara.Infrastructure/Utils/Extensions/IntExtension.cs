namespace Dratara.Infrastructure.Utils.Extensions
{
    /// <summary>
    /// A copy of a number kept before a grid is bound again (a row handle), as the list views take it.
    /// </summary>
    public static class IntExtension
    {
        public static int Clone(this int value)
        {
            return value;
        }
    }
}
