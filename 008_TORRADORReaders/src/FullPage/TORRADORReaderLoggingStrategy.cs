namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Logging strategies that the TORRADORReader supports
  /// </summary>
  public enum TORRADORReaderLoggingStrategy
  {
    
    /// <summary>
    /// Numbered to match the native side; with MRLS_FILE_SIZE, maxLogFileSize in LoggingSettings is
    /// the matching size limit.
    /// </summary>
    MRLS_APPEND = 0,
    
    MRLS_TRUNCATE = 1,
    
    MRLS_FILE_SIZE = 2,
  }
}
