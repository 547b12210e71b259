/*
 * Event codes passed to an EventDelegate callback, covering document presence and data, RF chip,
 * swipe and UHF reads, COM ports, and device or reader connection. Values run from 0 to 38 with no
 * gaps, so every integer in that range maps to a named member.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Event code for event notification.
  /// </summary>
  public enum EventCode
  {
    
    /// <summary>
    /// Zero, so it is also the value of an uninitialised EventCode field or a default(EventCode).
    /// </summary>
    DOC_ON_WINDOW = 0,
    
    DOC_REMOVED = 1,
    
    START_OF_DOCUMENT_DATA = 2,
    
    END_OF_DOCUMENT_DATA = 3,
    
    AUTOMATIC_STATE_CHANGE = 4,
    
    RF_CHIP_OPENED_SUCCESSFULLY = 5,
    
    RF_APPLICATION_OPENED_SUCCESSFULLY = 6,
    
    RF_CHIP_OPEN_FAILED = 7,
    
    READER_ERROR_RESOLVED = 8,
    
    SETTINGS_INITIALISED = 9,
    
    PLUGINS_INITIALISED = 10,
    
    START_OF_PLUGINS_DECODE = 11,
    
    RF_CHIP_OPEN_TIMEOUT = 12,
    
    RF_CHIP_REMOVAL_SUCCESS = 13,
    
    RF_CHIP_REMOVAL_TIMEOUT = 14,
    
    READY_FOR_SMARTCARD = 15,
    
    BEGIN_RESOLVING_ERROR = 16,
    
    COM_PORT_OPEN = 17,
    
    COM_PORT_CLOSED = 18,
    
    READING_DATA = 19,
    
    DATA_READ = 20,
    
    START_OF_SWIPE_DATA = 21,
    
    END_OF_SWIPE_DATA = 22,
    
    DEVICE_CONNECTED = 23,
    
    DEVICE_DISCONNECTED = 24,
    
    SWIPE_READER_CONNECTED = 25,
    
    SWIPE_READER_DISCONNECTED = 26,
    
    READER_STATE_CHANGED = 27,
    
    UHF_READ_TIMEOUT = 28,
    
    UHF_READ_COMPLETE = 29,
    
    DOC_FEED_COMPLETE = 30,
    
    DOC_FEED_FAILED = 31,
    
    DIRT_DETECTED_ON_SCANNER_WINDOW = 32,
    
    SWIPE_REQUESTED = 33,
    
    UHF_REQUESTED = 34,
    
    RF_CHIP_DETECTED = 35,
    
    FLIP_DOCUMENT_OVER = 36,
    
    READER_CONNECTED = 37,
    
    /// <summary>
    /// Highest value; casting 39 or above gives an unnamed EventCode rather than an error.
    /// </summary>
    READER_DISCONNECTED = 38,
  }
}
