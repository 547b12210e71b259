namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// The data types a grid column's values may have, in the order the organization's user group assign dialog places
    /// its columns by them (the number is the column's place).
    /// </summary>
    public enum DataType
    {
        Int32,
        String
    }
}
