namespace Dratara.Racs.Infrastructure.Export
{
    /// <summary>
    /// The kinds of export the data export wizard offers, one a provider: the event log, in 038's format, and the
    /// persons with their credentials, in the file that the RACS CSV import (058) reads. The RACS file (the
    /// ExportObject that 057 imports) has no kind here: nothing maps an entity to its data (the mappers map the data
    /// to new entities only).
    /// </summary>
    public enum ExportProviderType
    {
        EventLog,
        RacsCsv
    }
}
