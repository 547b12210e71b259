/*
 * Packed logging configuration whose field order matches the native layout.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct LoggingSettings
  {
      
      public int logLevel;
      
      public uint logMask;
      
      public uint flushLogFileMaxLines;
      
      public TORRADORReaderLoggingStrategy loggingStrategy;
      
      public uint maxLogFileSize;
      
      /// <summary>
      /// Private, but still part of the sequential layout and marshaled, so it must stay between
      /// maxLogFileSize and maxLogFiles.
      /// </summary>
      private int readerLogLevel;
      
      public uint maxLogFiles;
  }
}
