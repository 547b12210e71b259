/*
 * Reader lifecycle states with implicit values 0 to 9; READER_NOT_INITIALISED, being 0, is the
 * default of an unset field.
 */
namespace TORRADOR.Readers.FullPage
{
    public enum ReaderState
    {
        READER_NOT_INITIALISED,
        READER_ENABLED,
        READER_DISABLED,
        READER_ASLEEP,
        READER_READING,
        READER_ERRORED,
        READER_FATAL_ERRORED,
        READER_TERMINATED,
        READER_SUSPENDED,
        READER_NOHARDWARE,
    }
}
