namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the object map import (the maps' code).
    /// </summary>
    public enum EventLogOperatorSubType : short
    {
        IntegrationImport = 1067
    }
}
