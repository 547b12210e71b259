namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// The composite commands' mapper that the import and export registrations name. No import or export reads or writes composite commands and no data type holds one, so it has no member.
    /// </summary>
    public interface ICompositeCommandMapper
    {
    }
}
