using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Where imported objects come from; each object type it supports is read by its import
    /// command.
    /// </summary>
    public interface IImportSource
    {
        IList<ImportObjectType> GetSupportedObjectTypes();
    }
}
