namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the automation point import (the automation points' code).
    /// </summary>
    public enum OperationEnum : short
    {
        ViewPluginInformation = 1077
    }
}
