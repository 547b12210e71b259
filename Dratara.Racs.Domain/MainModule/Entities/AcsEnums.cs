namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator activity log's codes of some imports: the import's command code and the
    /// imported object type's code.
    /// </summary>
    public static class AcsEnums
    {
        public enum OperationScope : short
        {
            OperationGroupRACSImportTask = 104,
            OperationGroupRACSImportInputTask = 1049,
            OperationGroupRACSImportNetworkTask = 1048,
        }
    }
}
