namespace Dratara.Infrastructure.Data.Import
{
    public interface IImportCommandFactory
    {
        /// <summary>
        /// The command that imports the objects of the given type code from the source.
        /// </summary>
        IImportCommand Create(short objectType, IImportSource importSource);
    }
}
