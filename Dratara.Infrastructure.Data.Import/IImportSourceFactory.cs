using Dratara.Application.Services.Core;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// An import source as a plug-in (exported for MEF): its parameters editor and the source
    /// made from the parameters gathered there.
    /// </summary>
    public interface IImportSourceFactory
    {
        IImportSourceParametersEdit CreateParametersEdit();

        IImportSource Create(IImportSourceParameters parameters, IServiceProvider services);
    }
}
