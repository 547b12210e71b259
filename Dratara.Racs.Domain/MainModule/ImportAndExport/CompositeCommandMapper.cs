using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// The mapper the import and export registrations name; see ICompositeCommandMapper for why it maps nothing.
    /// </summary>
    public class CompositeCommandMapper : ICompositeCommandMapper
    {
    }
}
