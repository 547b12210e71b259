namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the access door group import (the groups' code).
    /// </summary>
    public enum DomainModuleType : short
    {
        AccessConfigurationData = 3001
    }
}
