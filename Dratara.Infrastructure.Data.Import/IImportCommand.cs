using System.Threading;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Imports the objects of one type from an import source, telling its progress and its
    /// messages as it goes.
    /// </summary>
    public interface IImportCommand
    {
        ImportObjectType ImportObjectType { get; }

        void Execute(CancellationToken cancellationToken);

        event ImportProgressChangedEventHandler ProgressChanged;

        event ImportMessageEventHandler Info;

        event ImportMessageEventHandler Warning;

        event ImportMessageEventHandler Error;
    }
}
