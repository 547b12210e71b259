namespace Dratara.Domain.Core
{
    /// <summary>
    /// The operator activity log's object code of the image link import (the image links' code).
    /// </summary>
    public static class EntityTypes
    {
        public const short ImageLink = 3052;
    }
}
