namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AcsEnums
    {
        OperationScope,
        OperationGroupRACSImportInputTask,
        OperationGroupRACSImportNetworkTask,
        OperationGroupRACSImportTask,
    }
}
