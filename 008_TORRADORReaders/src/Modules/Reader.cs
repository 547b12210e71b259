using System;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using TORRADOR.Readers.Interop;
using TORRADOR.Readers.FullPage;
using TORRADOR.Readers.FullPage.LowLevel;
using ReaderSettings = TORRADOR.Readers.FullPage.ReaderSettings;

namespace TORRADOR.Readers.Modules {
	/// <summary>
	/// Low level reader concepts that are not related to documents or media.
	/// Such as error handling, logging and settings management.
	/// </summary>
	public class Reader {
		/// <summary>
		/// Invoke this function to clear out all data from cache.
		/// Doing this could be a memory hung-up, which will depend on your application.
		/// In TORRADORReaderDx.dll, the API will keep using the previous data from the cache.
		/// In order to kick out cache data, we need to call the following function.
		/// </summary>
		static public ErrorCode DestroyCachedData() {
			// This affects the process-wide native cache, not one reader instance.
			return(LowLevelAPI.DestroyCachedData());
		}
		/// <summary>
		/// Gets information on the hardware and operating system and passes this structure in return.
		/// May therefore be useful to identify the hardware/environment in 
		//  which the host application is running.
		/// </summary>
		/// <returns>Description of a platform hardware and software configuration.</returns>
		static public HardwareConfig GetHardwareConfig() {
			// The native side returns a pointer to a struct, which is copied into a managed
			// HardwareConfig; the returned value is a copy, not live data.
			return((HardwareConfig)Marshaller.PtrToGenericStruct(LowLevelAPI.GetHardwareConfig(), typeof(HardwareConfig)));
		}
		/// <summary>
		/// Registers a callback which is invoked by TORRADORReader when a function fails.
		/// </summary>
		/// <param name="aCallback">The function of prototype {Dotnet interop signature} required.: delegate void ErrorDelegate(ErrorCode aErrCode, IntPtr aErrMsg, IntPtr aParam);</param>
		/// <param name="aParam">The parameter to return on the errorcallback function pointer.</param>
		static public void SetErrorHandler(ErrorDelegate aCallback, IntPtr aParam) {
			// The user delegate is kept in a static field so it outlives this call; native code
			// only ever sees the internal static delegate.
			realErrorCallback = aCallback;
			System.MulticastDelegate internalCb = null;
			if(realErrorCallback  != null) {
				// The static internalErrorCallback is registered instead of the caller's delegate,
				// so the pointer native code holds always refers to a delegate the GC cannot
				// collect.
				internalCb = (Interop.ErrorDelegate)internalErrorCallback;
			}
			// Passing null unregisters the native handler when the caller clears the callback.
			LowLevelAPI.SetErrorHandler(internalCb, aParam);
		}
		/// <summary>
		/// This field lives for the life of the process, which keeps the marshalled function
		/// pointer valid for as long as native code may call it.
		/// </summary>
		static private Interop.ErrorDelegate internalErrorCallback = new Interop.ErrorDelegate(MarshalledErrorCallback);
		static private ErrorDelegate realErrorCallback = null;
		/// <summary>
		/// The user callback is read at call time, so replacing it takes effect without
		/// re-registering; a null check guards against a race with clearing.
		/// </summary>
		static void MarshalledErrorCallback(ErrorCode aErrorCode, string aErrorMsg) {
			if(realErrorCallback != null) {
				realErrorCallback(aErrorCode, aErrorMsg);
			}
		}
		/// <summary>
		/// Registers a callback which is invoked by TORRADORReader when non processing threatening behaviour occurs.
		/// </summary>
		/// <param name="aCallback">The function required to be called to handle the warning process.</param>
		/// <param name="aParam">The parameter to be passed to the warning handler every time the function is called.</param>
		static public void SetWarningHandler(WarningDelegate aCallback, IntPtr aParam) {
			realWarningCallback = aCallback;
			System.MulticastDelegate internalCb = null;
			if(realWarningCallback  != null) {
				// Same pattern as the error handler: native code holds only the static internal
				// delegate, never the caller's one.
				internalCb = (Interop.WarningDelegate)internalWarningCallback;
			}
			LowLevelAPI.SetWarningHandler(internalCb, aParam);
		}
		/// <summary>
		/// Held statically so the native warning pointer never dangles.
		/// </summary>
		static private Interop.WarningDelegate internalWarningCallback = new Interop.WarningDelegate(MarshalledWarningCallback);
		static private WarningDelegate realWarningCallback = null;
		static void MarshalledWarningCallback(WarningCode aWarningCode, string aWarningMsg) {
			// The registered handler is looked up on each warning, so SetWarningHandler(null, ...)
			// silences warnings even if a native call is already under way.
			if(realWarningCallback != null) {
				realWarningCallback(aWarningCode, aWarningMsg);
			}
		}
		/// <summary>
		/// Initialises the TORRADORReader's logging functions.
		/// </summary>
		/// <param name="aEnabled">Enables logging.</param>
		/// <param name="aLogLevel">The logging level to write to the log file.</param>
		/// <param name="aLogMask">The bitmask used to control specific logging functions.</param>
		/// <param name="aFileName">Path of the log file to write to.</param>
		/// <returns>Error code</returns>
		static public ErrorCode InitialiseLogging(bool aEnabled, int aLogLevel, int aLogMask, string aFileName) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			// The path is pinned for the length of the call; the native logger must copy it if it
			// keeps using the name.
			GCHandle fileName = Marshaller.CreatePinnedAnsiString(aFileName);
			try {
				ret = LowLevelAPI.InitialiseLogging(aEnabled, aLogLevel, aLogMask, fileName.AddrOfPinnedObject());
			} finally {
				// Freed in finally so a throwing native call does not leave the path pinned.
				Marshaller.FreeGCHandles(fileName);
			}
			return ret;
		}
		/// <summary>
		/// Shuts down TORRADORReader's logging facilities.
		/// </summary>
		/// <returns>Error code</returns>
		static public ErrorCode ShutdownLogging() {
			return(LowLevelAPI.ShutdownLogging());
		}
		/// <summary>
		/// Allows log file and log mask details to be updated.
		/// </summary>
		/// <param name="aLoggingOptions">Logging setting structure</param>
		/// <returns>Error code</returns>
		static public ErrorCode SetLoggingOptions(ref LoggingSettings aLoggingOptions) {
			// Passed by ref so the native side can both read the new options and write back any
			// values it adjusts.
			return(LowLevelAPI.SetLoggingOptions(ref aLoggingOptions));
		}
		/// <summary>
		/// Loads data from all settings locations in order of least priority to most priority.
		/// So for example: the reader settings will be populated with default values
		/// followed by the data populated from the configured location, i.e. ini file.
		/// If any inivalues are not set then they will remain with the default value.
		/// The order of precedance is factory default < readerlocation < configured.
		/// LoadUserSettings can be called to override the preference and load data from
		/// the User defined location e.g. read from theApp.GetProfileString.
		/// get ReaderSettings struct in C#/VB or use
		/// LoadRSettings(ReaderSettings* rSetting) in C++.
		/// </summary>
		/// <param name="aSettings">The pointer to the ReaderSettings structure in which all of the settings are stored.</param>
		/// <returns>Error code</returns>
		static public ErrorCode LoadSettings(out ReaderSettings aSettings) {
			TORRADOR.Readers.Interop.ReaderSettings internalSettings = new TORRADOR.Readers.Interop.ReaderSettings();
			// The native call fills the interop layout of the struct, which is then converted to
			// the public ReaderSettings type.
			ErrorCode ret = LowLevelAPI.LoadSettings(ref internalSettings);
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				// Conversion only runs on success, because a failed load may leave the interop
				// struct half filled.
				aSettings = Marshaller.ConvertReaderSettingsStruct(internalSettings);
			} else {
				// On failure the caller gets a default-constructed struct rather than partial
				// data.
				aSettings = new ReaderSettings();
			}
			return ret;
		}
		/// <summary>
		/// Destroys internal settings cache.
		/// </summary>
		/// <returns>Error code</returns>
		static public ErrorCode ResetSettingsData() {
			return(LowLevelAPI.ResetSettingsData());
		}
		/// <summary>
		/// This is the same as LoadSettings except the data is loaded from the TORRADORReader ini file specified. 
		/// This function is thread safe and will not affect the state of a running TORRADORReader instance.
		/// </summary>
		/// <param name="aSettings">Settings structure populated with default settings from TORRADOR.ini file.</param>
		/// <param name="aTORRADORReaderIniFilePath">Path to TORRADOR.ini file.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadSettingsFromIniFile(out ReaderSettings aSettings, string aTORRADORReaderIniFilePath) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			TORRADOR.Readers.Interop.ReaderSettings internalSettings = new TORRADOR.Readers.Interop.ReaderSettings();
			GCHandle marshalledPath = Marshaller.CreatePinnedAnsiString(aTORRADORReaderIniFilePath);
			try {
				// The ini path is pinned only for this call; the method does not change the global
				// root ini path.
				ret = LowLevelAPI.LoadSettingsFromIniFile(ref internalSettings, marshalledPath.AddrOfPinnedObject());
			} finally {
				Marshaller.FreeGCHandles(marshalledPath);
			}
			// Same success-only conversion as LoadSettings, so a failed read never returns partly
			// parsed settings.
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				aSettings = Marshaller.ConvertReaderSettingsStruct(internalSettings);
			} else {
				aSettings = new ReaderSettings();
			}
			return ret;
		}
		/// <summary>
		/// Initialises all settings to factory default values.
		/// </summary>
		/// <param name="aSettings">Reader settings structure object to store data.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseSettings(ref ReaderSettings aSettings) {
			TORRADOR.Readers.Interop.ReaderSettings internalSettings = new TORRADOR.Readers.Interop.ReaderSettings();
			// The fresh interop struct gives the native side a zeroed buffer to fill with factory
			// defaults.
			ErrorCode ret = LowLevelAPI.InitialiseSettings(ref internalSettings);
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				// The caller's settings are replaced in both branches; the values passed in
				// through ref are never read.
				aSettings = Marshaller.ConvertReaderSettingsStruct(internalSettings);
			} else {
				aSettings = new ReaderSettings();
			}
			return ret;
		}
		/// <summary>
		/// This function sets the TORRADORReader ini filepath at which the Reader will read values from and write to when saving settings.
		/// When the file is first initialised (i.e. it doesn't exist) the current reader setting, as defined by the call to
		/// Reader::LoadSettings, will be written to the file.
		/// The ordering of Settings is as follows: RootIniFilePath > Registry > TORRADOR.ini > Defaults
		/// Registry settings will override the RootIniFile and TORRADOR ini settings. To over-ride settings with the RootIniFile settings blank the
		/// registry entries with a blank string e.g. [TORRADORSoftware\TORRADORReader\Debug] iDebugLevel=""
		/// Passing a blank string will reset the filepath being used.
		/// </summary>
		/// <param name="aRootIniFilePath">Full path for the new TORRADOR ini settings file.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SetRootIniFile(string aRootIniFilePath) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			// A blank path is still pinned and passed on; the native side treats it as a reset of
			// the root ini path.
			GCHandle marshalledPath = Marshaller.CreatePinnedAnsiString(aRootIniFilePath);
			try {
				ret = LowLevelAPI.SetRootIniFile(marshalledPath.AddrOfPinnedObject());
			} finally {
				Marshaller.FreeGCHandles(marshalledPath);
			}
			return ret;
		}
		/// <summary>
		/// Gets the path to the reader directory. Likely would be
		/// C:\Program Files (x86)\TORRADOR Software\TORRADORReader\ 
		/// OR
		/// C:\Program Files\TORRADOR Software\TORRADORReader\ 
		/// </summary>
		/// <returns>The path to the reader directory.</returns>
		static public String GetReaderDir() {
			// The native side owns the returned buffer and this copies it into a managed string;
			// nothing here frees it.
			return(Marshal.PtrToStringAnsi(LowLevelAPI.GetReaderDir()));
		}

		/// <summary>
		/// Gets the path to the exe directory. Likely would be
		/// C:\Program Files (x86)\TORRADOR Software\TORRADORReader\exe\ 
		/// OR
		/// C:\Program Files\TORRADOR Software\TORRADORReader\exe\ 
		/// </summary>
		/// <returns>The path to the Exe directory.</returns>
		static public String GetExeDir() {
			return(Marshal.PtrToStringAnsi(LowLevelAPI.GetExeDir()));
		}

		/// <summary>
		/// Gets the path to the bin directory. Likely would be
		/// C:\Program Files (x86)\TORRADOR Software\TORRADORReader\bin\ 
		/// OR
		/// C:\Program Files\TORRADOR Software\TORRADORReader\bin\ 
		/// </summary>
		/// <returns>The path to the bin directory.</returns>
		static public String GetBinDir() {
			return(Marshal.PtrToStringAnsi(LowLevelAPI.GetBinDir()));
		}
		/// <summary>
		/// Gets the path to the config directory. Likely would be
		/// C:\Program Files (x86)\TORRADOR Software\TORRADORReader\config\ 
		/// OR
		/// C:\Program Files\TORRADOR Software\TORRADORReader\config\ 
		/// </summary>
		/// <returns>The path to the Config directory.</returns>
		static public String GetConfigDir() {
			return(Marshal.PtrToStringAnsi(LowLevelAPI.GetConfigDir()));
		}
		/// <summary>
		/// Gets the path to the plugin directory. Likely would be
		/// C:\Program Files (x86)\TORRADOR Software\TORRADORReader\bin\plugins\ 
		/// OR
		/// C:\Program Files\TORRADOR Software\TORRADORReader\bin\plugins\ 
		/// </summary>
		/// <returns>The path to the Plugin directory.</returns>
		static public String GetPluginDir() {
			return(Marshal.PtrToStringAnsi(LowLevelAPI.GetPluginDir()));
		}
		/// <summary>
		/// Gets the path to the data directory. Likely would be
		/// C:\Program Files (x86)\TORRADOR Software\TORRADORReader\data\ 
		/// OR
		/// C:\Program Files\TORRADOR Software\TORRADORReader\data\ 
		/// </summary>
		/// <returns>The path to the data directory.</returns>
		static public String GetDataDir() {
			return(Marshal.PtrToStringAnsi(LowLevelAPI.GetDataDir()));
		}
		/// <summary>
		/// Loads the camera image structs given the ref of the objects to fill or use.
		/// </summary>
		/// <param name="aCameraSettings">Settings related to the camera used in capture.</param>
		/// <param name="aDocDetectSettings">Settings on how a document is detected.</param>
		/// <param name="aDocPosSettings">Settings on how a document is positioned.</param>
		/// <param name="aImageSettings">Settings on how the capture is grabbed.</param>
		/// <param name="aPhotoSettings">Settings on how a photograph is extracted.</param>
		/// <param name="aOcrSettings">Settings on how the MRZ should be detected.</param>
		/// <param name="aOcrUserSettings">Settings that can be fine tuned as desired to SDK.</param>
		/// <param name="aDirtDetectSettings">Settings to describe how the system detects if the glass is dirty</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadCameraImageSettings(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings, ref DirtDetectSet aDirtDetectSettings) {
			// Every struct is passed by ref and filled in place, so callers must supply
			// initialised instances of each one.
			return LowLevelAPI.LoadCameraImageSettings(ref aCameraSettings, ref aDocDetectSettings, ref aDocPosSettings, ref aImageSettings, ref aPhotoSettings, ref aOcrSettings, ref aOcrUserSettings, ref aDirtDetectSettings);
		}
		/// <summary>
		/// Loads the camera image structs given the ref of the objects to fill or use.
		/// Additionally loads the doc pos settings for the second side of the two sided doc.
		/// </summary>
		/// <param name="aCameraSettings">Settings related to the camera used in capture.</param>
		/// <param name="aDocDetectSettings">Settings on how a document is detected.</param>
		/// <param name="aDocPosSettings">Settings on how a document is positioned.</param>
		/// <param name="aDocPosSettingsSide2">Settings on how the document is positioned on the second side.</param>
		/// <param name="aImageSettings">Settings on how the capture is grabbed.</param>
		/// <param name="aPhotoSettings">Settings on how a photograph is extracted.</param>
		/// <param name="aOcrSettings">Settings on how the MRZ should be detected.</param>
		/// <param name="aOcrUserSettings">Settings that can be fine tuned as desired to SDK.</param>
		/// <param name="aDirtDetectSettings">Settings to describe how the system detects if the glass is dirty</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadCameraImageSettingsTwoSided(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref DocPositionSettings aDocPosSettingsSide2, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings, ref DirtDetectSet aDirtDetectSettings) {
			// This matches LoadCameraImageSettings plus a second DocPositionSettings for side two;
			// the argument order must follow the native signature exactly.
			return LowLevelAPI.LoadCameraImageSettingsTwoSided(ref aCameraSettings, ref aDocDetectSettings, ref aDocPosSettings, ref aDocPosSettingsSide2, ref aImageSettings, ref aPhotoSettings, ref aOcrSettings, ref aOcrUserSettings, ref aDirtDetectSettings);
		}
		/// <summary>
		/// Loads the camera signal struct from file given the ref of object to fill or use.
		/// </summary>
		/// <param name="aSoundSettings">The settings to control sounds made by the reader.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadSignalSettings(ref SoundSettings aSoundSettings) {
			return LowLevelAPI.LoadSignalSettings(ref aSoundSettings);
		}
		/// <summary>
		/// Loads the camera rf settings from file given the ref of object to fill or use.
		/// </summary>
		/// <param name="aRFSettings">Settings on how to configure the rfid antenna.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadRFSettings(ref RFIDSettings aRFSettings) {
			return LowLevelAPI.LoadRFSettings(ref aRFSettings);
		}
		/// <summary>
		/// Loads the debug settings from file given the ref of object to fill or use.
		/// </summary>
		/// <param name="aDebugSettings">The SDK debugging settings.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadDebugSettings(ref ImageDebug aDebugSettings) {
			return LowLevelAPI.LoadDebugSettings(ref aDebugSettings);
		}
		/// <summary>
		/// Loads the camera images to send settings struct from file given the ref of object to fill or use.
		/// </summary>
		/// <param name="aDataToSendSettings">The images settings to be sent to the client as well as the results etc..</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadDataToSendSettings(ref DataSendSet aDataToSendSettings) {
			return LowLevelAPI.LoadDataToSendSettings(ref aDataToSendSettings);
		}
		/// <summary>
		/// Loads the swipe settings from file given the ref of object to fill or use.
		/// </summary>
		/// <param name="aSwipeSettings">The settings to control the functionality of the btr document swiping.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadSwipeSettings(ref Swipe.SwipeSettings aSwipeSettings) {
			return LowLevelAPI.LoadSwipeSettings(ref aSwipeSettings);
		}

		/// <summary>
		/// Loads the camera logging settings from file given the ref of object to fill or use.
		/// </summary>
		/// <param name="aLoggingSettings">The setting to control the logging of log messages coming from the reader.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode LoadLoggingSettings(ref LoggingSettings aLoggingSettings) {
			return LowLevelAPI.LoadLoggingSettings(ref aLoggingSettings);
		}

		/// <summary>
		/// Copies all CameraImgSettings into structures with default values.
		/// </summary>
		/// <param name="aCameraSettings">Settings related to the camera used in capture.</param>
		/// <param name="aDocDetectSettings">Settings on how a document is detected.</param>
		/// <param name="aDocPosSettings">Settings on how a document is positioned.</param>
		/// <param name="aImageSettings">Settings on how the capture is grabbed.</param>
		/// <param name="aPhotoSettings">Settings on how a photograph is extracted.</param>
		/// <param name="aOcrSettings">Settings on how the MRZ should be detected.</param>
		/// <param name="aOcrUserSettings">Settings that can be fine tuned as desired to SDK.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseCameraImageSettings(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings) {
			// This fills the structs with defaults only; nothing is written to the registry or ini
			// file until a Save call.
			return LowLevelAPI.InitialiseCameraImageSettings(ref aCameraSettings, ref aDocDetectSettings, ref aDocPosSettings, ref aImageSettings, ref aPhotoSettings, ref aOcrSettings, ref aOcrUserSettings);
		}
		/// <summary>
		/// Copies all SoundSettings into structures with default values.
		/// </summary>
		/// <param name="aSoundSettings">Sound Settings</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseSignalSettings(ref SoundSettings aSoundSettings) {
			return LowLevelAPI.InitialiseSignalSettings(ref aSoundSettings);
		}
		/// <summary>
		/// Copies the structure of RFIDSettings into a structure with default values.
		/// </summary>
		/// <param name="aRFSettings">Structure of the RFIDSettings to store in.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseRFSettings(ref RFIDSettings aRFSettings) {
			return LowLevelAPI.InitialiseRFSettings(ref aRFSettings);
		}
		/// <summary>
		/// Copies the structure of ImageDebug into a structure with default values.
		/// </summary>
		/// <param name="aDebugSettings">Structure of the ImageDubug to store in.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseDebugSettings(ref ImageDebug aDebugSettings) {
			return LowLevelAPI.InitialiseDebugSettings(ref aDebugSettings);
		}
		/// <summary>
		/// Copies the structure of DataSendSet into a structure with default values.
		/// </summary>
		/// <param name="aDataToSendSettings">Structure of the DataSendSet to store in.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseDataToSendSettings(ref DataSendSet aDataToSendSettings) {
			return LowLevelAPI.InitialiseDataToSendSettings(ref aDataToSendSettings);
		}
		/// <summary>
		/// Copies the structure of SwipeSettings into a structure with default values.
		/// </summary>
		/// <param name="aSwipeSettings">Structure of the SwipeSettings to store in.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseSwipeSettings(ref Swipe.SwipeSettings aSwipeSettings) {
			return LowLevelAPI.InitialiseSwipeSettings(ref aSwipeSettings);
		}
		/// <summary>
		/// Copies the structure of LoggingSettings into a structure with default values.
		/// </summary>
		/// <param name="aLoggingSettings">Structure of the LoggingSettings to store in.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode InitialiseLoggingSettings(ref LoggingSettings aLoggingSettings) {
			return LowLevelAPI.InitialiseLoggingSettings(ref aLoggingSettings);
		}
		/// <summary>
		/// Saves the camera image settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// Notes: To save the camera settings it is recommended to obtain the last settings by using the "Reader.LoadCameraImageSettings(),
		/// edit this then pass them back into this function.
		/// </summary>
		/// <param name="aCameraSettings">Settings to apply to the camera or changed by camera but want to save.</param>
		/// <param name="aDocDetectSettings">Settings to apply for the detection of a document.</param>
		/// <param name="aDocPosSettings">Settings to apply for the positioning and cropping of a document.</param>
		/// <param name="aImageSettings">Settings to apply for the grabbing of the images from the camera.</param>
		/// <param name="aPhotoSettings">Settings to apply for the extraction of the photo from within the document.</param>
		/// <param name="aOcrSettings">Settings to apply for the detection of the MRZ.</param>
		/// <param name="aOcrUserSettings">Advanced settings that can exposed to user on a GUI to configure the SDK.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveCameraImageSettings(ref CameraSettings aCameraSettings, ref DocDetectSettings aDocDetectSettings, ref DocPositionSettings aDocPosSettings, ref ImgSettings aImageSettings, ref PhotoSettings aPhotoSettings, ref OCRSettings aOcrSettings, ref OCRUserSettings aOcrUserSettings) {
			// This persists exactly what is passed in, so fields the caller has not filled
			// overwrite saved values; loading first and then editing avoids that.
			return LowLevelAPI.SaveCameraImageSettings(ref aCameraSettings, ref aDocDetectSettings, ref aDocPosSettings, ref aImageSettings, ref aPhotoSettings, ref aOcrSettings, ref aOcrUserSettings);
		}
		/// <summary>
		/// Saves the sound settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// Notes: To save the camera settings it is recommended to obtain the last settings by using the "Reader.LoadSignalSettings(),
		/// edit this then pass them back into this function.
		/// </summary>
		/// <param name="aSoundSettings">The settings to control sounds made by the reader.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveSignalSettings(ref SoundSettings aSoundSettings) {
			return LowLevelAPI.SaveSignalSettings(ref aSoundSettings);
		}
		/// <summary>
		/// Saves the rf settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// Notes: To save the camera settings it is recommended to obtain the last settings by using the "Reader.LoadRFSettings(),
		/// edit this then pass them back into this function.
		/// </summary>
		/// <param name="aRFSettings">The settings to control the RFID antenna.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveRFSettings(ref RFIDSettings aRFSettings) {
			return LowLevelAPI.SaveRFSettings(ref aRFSettings);
		}
		/// <summary>
		/// Saves the debug settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// Notes: To save the camera settings it is recommended to obtain the last settings by using the "Reader.LoadDebugSettings(),
		/// edit this then pass them back into this function.
		/// </summary>
		/// <param name="aDebugSettings">The SDK debugging settings.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveDebugSettings(ref ImageDebug aDebugSettings) {
			return LowLevelAPI.SaveDebugSettings(ref aDebugSettings);
		}
		/// <summary>
		/// Saves the data to send settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// Notes: To save the camera settings it is recommended to obtain the last settings by using the "Reader.LoadDataToSendSettings(),
		/// edit this then pass them back into this function.
		/// </summary>
		/// <param name="aDataToSendSettings">The images settings to be sent to the client as well as the results etc..</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveDataToSendSettings(ref DataSendSet aDataToSendSettings) {
			return LowLevelAPI.SaveDataToSendSettings(ref aDataToSendSettings);
		}
		/// <summary>
		/// Saves the swipe settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// </summary>
		/// <param name="aSwipeSettings">The settings to control the functionality of the btr document swiping.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveSwipeSettings(ref Swipe.SwipeSettings aSwipeSettings) {
			return LowLevelAPI.SaveSwipeSettings(ref aSwipeSettings);
		}
		/// <summary>
		/// Saves the logging settings to respective locations, i.e. registry / ini file for the reader depending on set values.
		/// Notes: To save the camera settings it is recommended to obtain the last settings by using the "Reader.LoadLoggingSettings(),
		/// edit this then pass them back into this function.
		/// </summary>
		/// <param name="aLoggingSettings">Structure of the LoggingSettings to store in.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode SaveLoggingSettings(ref LoggingSettings aLoggingSettings) {
			return LowLevelAPI.SaveLoggingSettings(ref aLoggingSettings);
		}
		/// <summary>
		/// Gets the CVS file version of the provided module.
		/// </summary>
		/// <param name="aModule">The name of the module you need to get version. Valid modules are: ["API", "Reader", "Camera", "CameraDriver", "MMMAPI", "Locator", "ImageProcessing", "GraphicsTools", "PlatformTools", "SerialTools", "OS ", "gSOAP", "Zlib", "TinyXML", "UnSevenZip", "CurlPOST", "CrossPlatform", "OpenSSL", "Blackfin", "BlackfinFirmware", "Shore", "NXP", "RF", "AxessTranspacIn", "Falco", "ZK", "OCV"]. It is recommended that the plugins are refered to by the specific plugin name.</param>
		/// <param name="aVersionStr">Version of the provided CVS file module.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode GetFileVersion(string aModule, out string aVersionStr) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			StringBuilder versionStr;
			// reqStrLength is written by the native call with the length it needs; it starts at 0
			// so the first call uses a zero-length buffer and only asks for the size.
			int reqStrLength = 0;
			int aStrLength = 0;
			bool repeatCall = false;
			GCHandle modulePin = Marshaller.CreatePinnedAnsiString(aModule);
			try {
				do {
					// The builder is recreated on each pass with the size learned last time,
					// because a StringBuilder passed to native code cannot grow during the call.
					versionStr = new StringBuilder(aStrLength);
					repeatCall = false;
					ret = LowLevelAPI.GetFileVersion(modulePin.AddrOfPinnedObject(), versionStr, ref reqStrLength);
					if(ret == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL) {
						// The retry happens only if the required length grew past the current
						// buffer; this stops the loop if the native side keeps reporting too small
						// at the same size.
						repeatCall = (aStrLength < reqStrLength);
						// One extra character is kept for the null terminator. For example, a
						// required length of 10 gives a buffer of 11.
						aStrLength = reqStrLength + 1;
					}
				} while(repeatCall);
			} finally {
				Marshaller.FreeGCHandles(modulePin);
			}
			// Any error, including a buffer still too small after the last try, yields an empty
			// string rather than a partial one.
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				aVersionStr = versionStr.ToString();
			} else {
				aVersionStr = System.String.Empty;
			}
			return ret;
		}
		/// <summary>
		/// Gets the mmmreader versions and returns as a concatenated string.
		/// </summary>
		/// <param name="aVersionStr">Version string that contains the concantinated TORRADORReader version numbers, seperated by commas (,).</param>
		/// <returns>Error Code</returns>
		static public ErrorCode GetTORRADORReaderVersions(out string aVersionStr) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			StringBuilder versionStr;
			int reqStrLength = 0;
			int aStrLength = 0;
			bool repeatCall = false;
			// This uses the same two-pass sizing as GetFileVersion: a first call with an empty
			// buffer to learn the size, then a retry with room for the terminator.
			do {
				versionStr = new StringBuilder(aStrLength);
				repeatCall = false;
				ret = LowLevelAPI.GetTORRADORReaderVersions(versionStr, ref reqStrLength);
				if(ret == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL) {
					// The loop ends when the buffer has stopped growing, so a native side that
					// keeps reporting too small cannot loop forever.
					repeatCall = (aStrLength < reqStrLength);
					aStrLength = reqStrLength + 1;
				}
			} while(repeatCall);
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				aVersionStr = versionStr.ToString();
			} else {
				aVersionStr = System.String.Empty;
			}
			return ret;
		}

		/// <summary>
		/// Gets the serial number of the reader and returns it as a string.
		/// </summary>
		/// <param name="aReaderDir">The reader directory to find the serial.</param>
		/// <param name="aSerialStr">Serial string of the reader loaded.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode GetSerialNumber(string aReaderDir, out string aSerialStr) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			StringBuilder serialStr;
			int reqStrLength = 0;
			int aStrLength = 0;
			bool repeatCall = false;
			// The directory string stays pinned across every retry in the sizing loop and is freed
			// once afterwards.
			GCHandle reader = Marshaller.CreatePinnedAnsiString(aReaderDir);
			try {
				do {
					// A new buffer sized from the last reported length is made each time; the
					// first pass has length 0.
					serialStr = new StringBuilder(aStrLength);
					repeatCall = false;
					ret = LowLevelAPI.GetSerialNumber(reader.AddrOfPinnedObject(), serialStr, ref reqStrLength);
					if(ret == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL) {
						repeatCall = (aStrLength < reqStrLength);
						// Adding one leaves room for the terminator, as in the other sizing loops.
						aStrLength = reqStrLength + 1;
					}
				} while(repeatCall);
			} finally {
				Marshaller.FreeGCHandles(reader);
			}
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				aSerialStr = serialStr.ToString();
			} else {
				aSerialStr = System.String.Empty;
			}
			return ret;
		}
		/// <summary>
		/// Returns the serial number of the attached camera. Only implemented for Falco currently
		/// </summary>
		/// <param name="aSerialNumber">The serial number, 0 if this cannot be retrived.</param>
		/// <returns>The status of the camera serial number.</returns>
		static public ErrorCode GetCameraSerialNumber(ref int aSerialNumber) {
			// Passed by ref; the summary says the native side writes 0 when the serial number
			// cannot be read.
			return LowLevelAPI.GetCameraSerialNumber(ref aSerialNumber);
		}
		/// <summary>
		/// Gets the version number of the reader API. This function gets YYYYMMDD where YYYY is the year version, MM is the month version and DD is the day version.
		/// </summary>
		/// <returns>The version number of the TORRADORReader.dll.</returns>
		static public int GetAPIVersion() {
			// The value is a packed YYYYMMDD integer, so later builds compare as larger numbers.
			return LowLevelAPI.GetAPIVersion();
		}
		/// <summary>
		/// Gets the time and date the a specified module(s) were last compiled.
		/// </summary>
		/// <param name="aModule">The module to query. Valid modules are: ["API", "Shore", "Locator", "RF", "PAD", "KBPAD", "USBFD", "SNAP", "MUS", "TRIN", "TransacIN", "OVD", "CORR", "FLIP", "SEMICAFE"]</param>
		/// <param name="aDateStr">The list of dates for when the modules were last compiled each date is seperate by a comma ','.</param>
		/// <param name="aTimeStr">The list of times for when the modules were last compiled each date is seperate by a comma ','.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode GetLastCompile(string aModule, out string aDateStr, out string aTimeStr) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			StringBuilder dateStr;
			int reqDateStrLength = 0;
			// The date and time buffers are sized on their own, but one call fills both, so each
			// retry reallocates both.
			int aDateStrLength = 0;
			StringBuilder timeStr;
			int reqTimeStrLength = 0;
			int aTimeStrLength = 0;
			bool repeatCall = false;
			GCHandle module = Marshaller.CreatePinnedAnsiString(aModule);
			try {
				do {
					dateStr = new StringBuilder(aDateStrLength);
					timeStr = new StringBuilder(aTimeStrLength);
					repeatCall = false;
					ret = LowLevelAPI.GetLastCompile(module.AddrOfPinnedObject(), dateStr, ref reqDateStrLength, timeStr, ref reqTimeStrLength);
					if(ret == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL) {
						// A retry is needed if either buffer is now smaller than the length
						// reported for it. The loop stops once neither has grown, even if the call
						// still fails.
						repeatCall = (aDateStrLength < reqDateStrLength) || (aTimeStrLength < reqTimeStrLength);
						aDateStrLength = reqDateStrLength + 1;
						// Both lengths get a terminator byte even if only one of them was too
						// small.
						aTimeStrLength = reqTimeStrLength + 1;
					}
				} while(repeatCall);
			} finally {
				Marshaller.FreeGCHandles(module);
			}
			// Both strings are returned only together on success; any failure clears both.
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				aDateStr = dateStr.ToString();
				aTimeStr = timeStr.ToString();
			} else {
				aDateStr = System.String.Empty;
				aTimeStr = System.String.Empty;
			}
			return ret;
		}
		/// <summary>
		/// Gets the data associated with the module and query, specific version of a module or specific version of a document.
		/// </summary>
		/// <param name="aModule">The module to query. This has three different operations 1. Gets the name of the module these rules are used;   a) Blank (module="") returns the DLL this is called in.   b) Where just the module type is specified (i.e. module="CameraDriver") this will return the name of that module type.   c) Where module is specified and followed by a hyphen followed by the module name (i.e. module="CameraDriver-Falco") the call will attempt to load this module and obtain the version number from that module. Note: this call is blocking and may take a number of seconds to complete as it has to load and unload the module.   d) Where module is a module type and postfixed with a "*" (i.e. module="Plugin*") this will return a comma separated list of all of the names of the modules within that module type. 4. Gets the specific document version information; this will allow the caller to determine the minimum version information the document was built with.   a) Where module is specified as doc-"DocName"-bin this will query the document's building API binary version number.   b) Where module is specified as doc-"DocName"-ini this will query the document's ini file name.   c) Where module is specified as doc-"DocName"-txt this will query the document's text file name.   d) Where module is specified as doc-"DocName"-ver this will query the document's building ini file version.   e) Where module is specified as doc-"DocName"-arch this will query the document's architecture type.   f) Where module is specified as doc-"DocName"-org this will query the document's original class name.   g) Where module is specified as doc-"DocName"-num this will query the document's document number.   h) Where module is specified as doc-"DocName"-fmt this will query the document's format type.   i) Where module is specified as doc-"DocName"-all this will query all information of the reqested document and separate the multiple entries with a comma.</param>
		/// <param name="aQuery">The query to make of the resultant module. A list of queries is listed in the description of the module.</param>
		/// <param name="aInfo">The string containining the requested module info.</param>
		/// <returns>Error Code</returns>
		static public ErrorCode GetModuleInfo(string aModule, string aQuery, out string aInfo) {
			ErrorCode ret = ErrorCode.NO_ERROR_OCCURRED;
			StringBuilder info;
			int reqStrLength = 0;
			int aStrLength = 0;
			bool repeatCall = false;
			GCHandle module = Marshaller.CreatePinnedAnsiString(aModule);
			// Both strings stay pinned through every retry, since each pass calls the native
			// function again with the same pointers.
			GCHandle query = Marshaller.CreatePinnedAnsiString(aQuery);
			try {
				do {
					info = new StringBuilder(aStrLength);
					repeatCall = false;
					// For module names that load a module, each call can block for seconds, and a
					// too-small first buffer means the work is done twice.
					ret = LowLevelAPI.GetModuleInfo(module.AddrOfPinnedObject(), query.AddrOfPinnedObject(), info, ref reqStrLength);
					if(ret == ErrorCode.ERROR_STRING_BUFFER_TOO_SMALL) {
						repeatCall = (aStrLength < reqStrLength);
						// As in the other readers, one extra character is kept for the terminator,
						// and the loop stops once the requested size stops growing.
						aStrLength = reqStrLength + 1;
					}
				} while(repeatCall);
			} finally {
				Marshaller.FreeGCHandles(module, query);
			}
			if(ret == ErrorCode.NO_ERROR_OCCURRED) {
				aInfo = info.ToString();
			} else {
				aInfo = System.String.Empty;
			}
			return ret;
		}
	}
}
