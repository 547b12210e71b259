using Dratara.Infrastructure.Device.OCRReader;
using TORRADOR.Readers;
using Reader = TORRADOR.Readers.Modules.Reader;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.Modules;
using static TORRADOR.Readers.Modules.Swipe;
using System;

namespace Dratara.Infrastructure.Device.CR100
{

    public enum LogLevel
    {
        Errors                                = 1,  // Log all serious errors
        ErrorsWarnings                        = 2,  // Log all serious errors and warnings
        ErrorsWarningsInformations            = 3,  // Log all serious errors, warnings and informational messages
        ErrorsWarningsInformationsDebuggingMessages = 4,  // Log all serious errors, warnings, informational messages and debugging messages such as indirect errors that are handled internally
        All                                   = 5   // Also log message that are likely to cause performance penalties
    }
    public class CR100_OCRReader : IOCRReader
    {
        // variables
        private SwipeSettings swipeSettings;
        /// <summary>
        /// A relative path, so it resolves against the process working directory.
        /// </summary>
        private readonly string _logFileName = @"Logs/OCR/CR100/SwipeReader.log";
        /// <summary>
        /// Only serious errors are logged unless this is raised, since higher levels can slow the
        /// reader.
        /// </summary>
        private readonly LogLevel _logLevel = LogLevel.Errors;

        // events
        public event EventHandler<OcrPersonData> PersonReaded;        
        public event EventHandler<string> DeviceConnected;
        public event EventHandler<string> ErrorOccured;
        public event EventHandler<string> EventOccured;

        #region error and logging initialization
        private void InitializeErrorHandling()
        {
            // Set the error handling function 
            TORRADOR.Readers.ErrorDelegate fpErrorDelegate = ProcessError;
            Reader.SetErrorHandler(fpErrorDelegate, new System.IntPtr());
        }
        private void InitializeFileLogging(string logOutputFile, LogLevel logLevel)
        {
            // Initialise logging to a file
            Reader.InitialiseLogging(true, (int)logLevel, -1, logOutputFile);
        }
        private void LoadSwipeSettings()
        {
            // Load the swipe settings to use
            Reader.LoadSwipeSettings(ref swipeSettings);
        }
        #endregion

        #region callbacks
        private void ProcessError(ErrorCode aErrorCode, string aErrorMessage)
        {
            ErrorOccured?.Invoke(this, aErrorMessage);
        }
        /// <summary>
        /// Called by the SDK for device events. DeviceConnected goes to its own event and every
        /// other code goes to EventOccured, both carrying the code's name.
        /// </summary>
        private void ProcessDeviceConnectedEvent(EventCode aeventtype)
        {
            if(aeventtype == EventCode.DEVICE_CONNECTED)
            {
                DeviceConnected?.Invoke(this, aeventtype.ToString());
            }
            else
            {
                EventOccured?.Invoke(this, aeventtype.ToString());
            }
        }
        #endregion
        #region pipeline of Process Data
        private void InitializeSwipeReader()
        {
            // Initialise the SwipeReader, passing in the function that
            // will handle the data once its captured.
            TORRADOR.Readers.Modules.Swipe.DataDelegate fpDataHandlerFunction = ProcessData;
            TORRADOR.Readers.FullPage.EventDelegate fpEventDelegate = ProcessDeviceConnectedEvent;
            Swipe.Initialise(swipeSettings, fpDataHandlerFunction, fpEventDelegate);
        }
        /// <summary>
        /// Called by the SDK for each item read. Only codeline (machine-readable line) data raises
        /// PersonReaded; every other item type is dropped without an event.
        /// </summary>
        private void ProcessData(SwipeItem adataitem, object dataReaded)
        {
            switch (dataReaded)
            {
                case CodelineData codelineData:

                    OcrPersonData personData = ProcessOCRCodeline(codelineData);
                    PersonReaded?.Invoke(this, personData);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Copies only the holder fields; no other codeline field reaches OcrPersonData.
        /// </summary>
        private OcrPersonData ProcessOCRCodeline(CodelineData codelineData)
        {
            return new OcrPersonData()
            {
                DocumentNumber = codelineData.DocNumber,
                LastName = codelineData.Surname,
                FirstName = codelineData.Forename,
                SecondName = codelineData.SecondName,
                Nationality = codelineData.Nationality,
                Sex = codelineData.Sex
            };
        }
        #endregion

        #region Public API

        /// <summary>
        /// Order matters: the error handler is set first so failures in the later steps reach
        /// ErrorOccured, and the settings are loaded before the swipe reader is given them.
        /// </summary>
        public void StartUp()
        {
            InitializeErrorHandling();
            // To help with debugging
            InitializeFileLogging(_logFileName, _logLevel); 
            LoadSwipeSettings();
            InitializeSwipeReader();
        }
        /// <summary>
        /// Stops the swipe reader before logging is shut down, so anything logged during shutdown
        /// still reaches the file.
        /// </summary>
        public void ShutDown()
        {
            Swipe.Shutdown();
            Reader.ShutdownLogging();
        }

        #endregion
    }
}
