namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the access rights import (the access rights' code).
    /// </summary>
    public enum ActionType : short
    {
        Import = 1039
    }
}
