namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the access point import (the access points' code).
    /// </summary>
    public enum OperatorObjectTypes : short
    {
        AccessPoint = 1031
    }
}
