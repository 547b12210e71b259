/*
 * Wraps one device connection behind a set of blocking calls that read and write encrypted data
 * files, run device control and status commands, and page through the event log. Every request
 * goes through SendWithLock, which passes a command frame carrying the shared authentication
 * object to the client and returns either a JSON or a binary response. Reads that need preparation
 * follow a fixed sequence: a prepare command, polling through HandleLongLastingProcess while the
 * device reports PROCESSING, then a binary fetch decrypted with the stored key and the response
 * IV. Writes run in reverse: encrypt with a fresh random IV, upload, then query or poll a status
 * command until the device reports OK. Connect must run before any other call, because every send
 * uses the client it creates.
 */
using Newtonsoft.Json.Linq;
using NLog;
using Dratara.Infrastructure.Communication.VCX.Communication.Client;
using Dratara.Infrastructure.Communication.VCX.Communication.EventObserver.Listener;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.BusDevices;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.EventLog;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Schedule;
using Dratara.Infrastructure.Communication.VCX.Frame;
using Dratara.Infrastructure.Communication.VCX.Frame.Command;
using Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations;
using Dratara.Infrastructure.Communication.VCX.Frame.Response;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Base;
using Dratara.Infrastructure.Communication.VCX.Objects;
using Dratara.Infrastructure.Communication.VCX.Objects.Configuration;
using Dratara.Infrastructure.Communication.VCX.Objects.Credential;
using Dratara.Infrastructure.Communication.VCX.Objects.DeviceParameters;
using Dratara.Infrastructure.Communication.VCX.Objects.Status;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Blacklist;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Security.Cryptography;
using System.Threading;

namespace Dratara.Infrastructure.Communication.VCX
{
  /// <summary>
  /// The public methods either return a value or true, and they throw on failure rather than
  /// returning false. Each catch logs the message and rethrows, so callers still see the original
  /// exception.
  /// </summary>
  public class VCXDraneNorice : Objects.IVCXDraneNorice, IDisposable
  {
    #region Fields

    /// <summary>
    /// One logger shared by every instance; each log line is prefixed with the name of the failing
    /// operation.
    /// </summary>
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    #endregion

    #region Properties

    /// <summary>
    /// Address of DrataraVerso
    /// </summary>
    public string Address { get { return _address; } }

    /// <summary>
    /// Port of DrataraVerso
    /// </summary>
    public int Port { get { return _port; } }

    /// <summary>
    /// User login of DrataraVerso
    /// </summary>
    public string User { get { return _user; } }

    /// <summary>
    /// User password of DrataraVerso
    /// </summary>
    public string Password { get { return _password; } }

    /// <summary>
    /// AES 256
    /// </summary>
    public byte[] Key { get { return _key; } }
    #endregion

    #region Events

    /// <summary>
    /// Raised from the client's own transfer event, forwarded unchanged through
    /// _rvosClient_FileTransferProgressChanged once Connect has subscribed.
    /// </summary>
    public event EventHandler<FileTransferProgressChangedEventArgs> FileTransferProgressChanged;

    /// <summary>
    /// Raised on each poll of HandleLongLastingProcess while the device is still processing, and
    /// once more after polling stops with the final progress and command.
    /// </summary>
    public event EventHandler<FileProcessingProgressChangedEventArgs> FileProcessingProgressChanged;

    /// <summary>
    /// Raised only by GetEventLogEntries when the requested range spans more than one log file,
    /// once per file read.
    /// </summary>
    public event EventHandler<EventLogReadProgressChangedEventArgs> EventLogReadProgressChanged;
    #endregion

    #region Constructor

    /// <summary>
    /// Connection settings are fixed at construction; changing the target means creating a new
    /// instance.
    /// </summary>
    private readonly string _address;
    private readonly int _port;
    private readonly string _user;
    private readonly string _password;
    /// <summary>
    /// The same key encrypts every upload and decrypts every download. It is also given to the
    /// authentication object, so it must match the key configured on the device.
    /// </summary>
    private readonly byte[] _key;
    /// <summary>
    /// Null until Connect runs; any send or Disconnect before that fails on this reference.
    /// </summary>
    private VCXClient _rvosClient;
    /// <summary>
    /// Created once in the constructor and passed into every command frame, so the frames share
    /// whatever state the handshake in Authenticate leaves in it.
    /// </summary>
    private VCXAuthentication _authentication;
    /// <summary>
    /// Replaced at the start of every HandleLongLastingProcess call; the polling loop stops once
    /// cancellation is requested on the current instance.
    /// </summary>
    private CancellationTokenSource _cancellationSource;
    /// <summary>
    /// Guards single request/response exchanges only. A prepare, poll and fetch sequence is not
    /// held under one lock, so two threads can interleave their steps.
    /// </summary>
    private object _sendLock = new object();

    #endregion

    /// <summary>
    /// No network activity happens here; the caller must still call Connect and then Authenticate.
    /// </summary>
    public VCXDraneNorice(string address, int port, string user, string password, byte[] key)
    {
      _address = address;
      _port = port;
      _user = user;
      _password = password;
      _key = key;

      // Built from the key before any connection exists so that every later command frame can
      // carry it.
      _authentication = new VCXAuthentication(_key);
    }

    public VCXListener Listener;


    #region Private
    /// <summary>
    /// The three helpers below use the null-conditional invoke, so raising with no subscribers does
    /// nothing.
    /// </summary>
    private void InvokeEventLogReadProgressChanged(int progress)
    {
      EventLogReadProgressChanged?.Invoke(this, new EventLogReadProgressChangedEventArgs(progress));
    }

    private void InvokeFileTransferProgressChanged(int progress)
    {
      FileTransferProgressChanged?.Invoke(this, new FileTransferProgressChangedEventArgs(progress));
    }

    private void InvokeFileProcessingProcessChanged(int progress, string command)
    {
      FileProcessingProgressChanged?.Invoke(this, new FileProcessingProgressChangedEventArgs(progress, command));
    }


    /// <summary>
    /// Produces a fresh 16-byte IV, which matches the AES block size, from the platform
    /// cryptographic generator. Each Set call and RemoveCredential uses a new one, so identical
    /// payloads are not encrypted the same way twice.
    /// </summary>
    private static byte[] CreateIV()
    {
      var iv = new byte[16];
      using (var rng = RandomNumberGenerator.Create())
        rng.GetBytes(iv);
      return iv;
    }

    /// <summary>
    /// Every device exchange in this class goes through here. The lock keeps one command and its
    /// response from being interleaved with another thread's on the shared client.
    /// </summary>
    private VCXResponse SendWithLock(IVCXCommandFrame command)
    {
      lock (_sendLock)
        return _rvosClient.SendCommand(command);
    }


    /// <summary>
    /// Polls the given status command until the device stops reporting PROCESSING or cancellation
    /// is requested. It then raises one final progress event and throws VCXDraneNoriceException
    /// unless the last status is OK. The caller supplies the status command matching the operation
    /// it started.
    /// </summary>
    private void HandleLongLastingProcess(VCXCommandFrame commandFrame)
    {
      // A new source per call means a cancellation requested during an earlier poll does not end
      // this one.
      _cancellationSource = new CancellationTokenSource();

      // Check for process state
      VCXStatus vcxStatus;
      // The body runs at least once, so the status command is always sent before the cancellation
      // check.
      do
      {
        try
        {
          // The cast assumes the status command answers with JSON; a binary response makes it
          // throw InvalidCastException, which is logged and rethrown.
          vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(commandFrame)).Document));
        }
        catch (Exception ex)
        {
          _logger.Error("HandleLongLastingProcess() => " + ex.Message);
          throw ex;
        }

        // A progress event and a 200 ms pause happen only while the device reports PROCESSING
        // below 100. At PROCESSING with progress 100 the loop polls again straight away without
        // sleeping.
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING && vcxStatus.Progress < 100)
        {
          InvokeFileProcessingProcessChanged(vcxStatus.Progress, vcxStatus.Command);
          Thread.Sleep(200);
        }

        // Any non-PROCESSING status ends polling, whether OK or an error; the check after the loop
        // decides which.
        if (vcxStatus.Status != Objects.Status.VCXStatusType.PROCESSING)
          break;

      } while (!_cancellationSource.Token.IsCancellationRequested);

      // Fire when 100%
      InvokeFileProcessingProcessChanged(vcxStatus.Progress, vcxStatus.Command);

      // If cancellation ends the loop while the status is still PROCESSING, this check also
      // throws, because PROCESSING is not OK.
      if (vcxStatus.Status != VCXStatusType.OK)
        throw new VCXDraneNoriceException(vcxStatus);
    }
    #endregion

    #region Dratara Verso main
    /// <summary>
    /// Creates the client and hooks its transfer progress into this class's event. It returns true
    /// on success and otherwise logs and rethrows, so false is never returned. Calling it again
    /// replaces the client without unsubscribing or disconnecting the previous one.
    /// </summary>
    public bool Connect()
    {
      try
      {
        _rvosClient = new VCXClient(_address, _port, _user, _password);
        _rvosClient.FileTransferProgressChanged += _rvosClient_FileTransferProgressChanged;
      }
      catch (Exception ex)
      {
        _logger.Error("Connect() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Requires a prior Connect; Dispose also reaches this method.
    /// </summary>
    public void Disconnect()
    {
      _rvosClient.Disconnect();
    }


    /// <summary>
    /// Re-raises the client's transfer progress with this instance as the sender, so subscribers
    /// never see the client object.
    /// </summary>
    private void _rvosClient_FileTransferProgressChanged(object sender, FileTransferProgressChangedEventArgs e)
    {
      InvokeFileTransferProgressChanged(e.Progress);
    }
    #endregion

    #region Control
    /// <summary>
    /// Runs a three-step challenge exchange that all uses the key held by _authentication. First
    /// the device's random value is fetched and answered with the external value. Then a locally
    /// generated candidate is sent and the device's reply is checked. It returns the local
    /// verification result, and any transport or parsing error is logged and rethrown.
    /// </summary>
    public bool Authenticate()
    {
      try
      {
        // Get random number from device by command
        string random = (string)((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.COMMAND_AUTHENTICATE)))
          .Document
          .SelectToken("rnd");
        // The random value from the "rnd" token is passed as-is, as a string, to the external
        // value calculation.
        var hex = random;

        // Get external authetication value (9-byte random number encrypted with AES)
        string external = _authentication.GetExternalAuthenticationValue(hex);

        // Verify external autherntication value through device
        _ = (bool)((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.COMMAND_AUTHENTICATE_EXTERNAL,
          external)))
          .Document
          .SelectToken("verified");

        // Get internal authentication value (9-byte random number encrypted with AES)
        string candidate = _authentication.GetInternalAuthenticationValue();

        // Send internal authentication and receive its encription
        string clearForClear = (string)((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.COMMAND_AUTHENTICATE_INTERNAL,
          candidate)))
          .Document
          .SelectToken("int");

        // Verify internal authentication
        return _authentication.VerifyInternalAuthentication(clearForClear);
      }
      catch (Exception ex)
      {
        _logger.Error("Authenticate() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Returns the whole JSON status document as text, unlike the typed VCXStatus parsing used
    /// elsewhere.
    /// </summary>
    public string GetStatus()
    {
      try
      {
        return ((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.GET_STATUS)))
          .Document
          .ToString();
      }
      catch (Exception ex)
      {
        _logger.Error("GetVersion() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Reads only the "ver" token; if that token is absent, the string cast yields null rather than
    /// throwing.
    /// </summary>
    public string GetVersion()
    {
      try
      {
        return (string)((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.GET_VERSION)))
          .Document
          .SelectToken("ver");
      }
      catch (Exception ex)
      {
        _logger.Error("GetVersion() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Returns null, instead of throwing, when preparation fails with E_FILE_ACCESS_OPEN or
    /// E_CRD_UID. Any other FAILED status throws. Any status other than PROCESSING or FAILED goes
    /// straight on to the fetch.
    /// </summary>
    public VCXCredential GetCredential(uint cid)
    {
      try
      {
        // The prepare command carries the credential id, and the same id is repeated in the status
        // poll and the fetch so the device serves the same item.
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.PREPARE_CREDENTIAL,
          cid)))
          .Document));

        // If command ok, get status command until it is prepared (if necessary)
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING)
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.GET_CREDENTIAL_PREPARATION_STATUS,
            cid));
        else if (vcxStatus.Status == VCXStatusType.FAILED)
          if (vcxStatus.Error.ErrorType == VCXStatusError.VCXErrorType.E_FILE_ACCESS_OPEN || vcxStatus.Error.ErrorType == VCXStatusError.VCXErrorType.E_CRD_UID)
            return null;
          else
            throw new VCXDraneNoriceException(vcxStatus);

        // Get configuration file as bytes from device
        var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
           Frame.Command.Enumerations.VCXCommand.GET_CREDENTIAL,
           cid));

        // The credential arrives wrapped in the configuration container, so it is decrypted with
        // VCXConfiguration using the response IV and the stored key.
        VCXConfiguration vcxCredential = new VCXConfiguration()
        {
          IV = binaryResponse.IV,
          Key = _key
        };

        // Read credentials
        vcxCredential.Decrypt(binaryResponse.Response);
        // Only the first decrypted credential is returned; an empty list makes this index throw,
        // which is logged and rethrown.
        return vcxCredential.Credentials[0];
      }
      catch (Exception ex)
      {
        _logger.Error("GetCredential() => " + ex.Message);
        throw;
      }

    }

    /// <summary>
    /// Unlike GetCredential, any status other than PROCESSING or OK throws here, so no failure maps
    /// to null.
    /// </summary>
    public VCXBlacklist GetBlacklist()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.PREPARE_BLACKLIST)))
          .Document));

        // If command ok, get status command until it is prepared (if necessary)
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING)
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.GET_BLACKLIST_PREPARATION_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);

        // Get configuration file as bytes from device
        var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
           Frame.Command.Enumerations.VCXCommand.GET_BLACKLIST));

        // The blacklist is also carried in the configuration container and read from its Blacklist
        // member after decryption.
        VCXConfiguration vcxCredential = new VCXConfiguration()
        {
          IV = binaryResponse.IV,
          Key = _key
        };

        // Read credentials
        vcxCredential.Decrypt(binaryResponse.Response);
        return vcxCredential.Blacklist;
      }
      catch (Exception ex)
      {
        _logger.Error("GetBlacklist() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Uses the same prepare, poll and fetch sequence; the schedules come from the Schedules member
    /// of the decrypted configuration container.
    /// </summary>
    public IList<VCXSchedule> GetSchedules()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.PREPARE_SCHEDULES)))
          .Document));

        // If command ok, get status command until it is prepared (if necessary)
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING)
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.GET_SCHEDULES_PREPARATION_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);

        // Get configuration file as bytes from device
        var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
           Frame.Command.Enumerations.VCXCommand.GET_SCHEDULES));

        VCXConfiguration vcxCredential = new VCXConfiguration()
        {
          IV = binaryResponse.IV,
          Key = _key
        };

        // Read credentials
        vcxCredential.Decrypt(binaryResponse.Response);
        return vcxCredential.Schedules;
      }
      catch (Exception ex)
      {
        _logger.Error("GetSchedules() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Same prepare, poll and fetch sequence, but the binary payload is decrypted by
    /// VCXDeviceParameters itself rather than the configuration container.
    /// </summary>
    public VCXDeviceParameters GetParameters()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.PREPARE_PARAMETERS)))
          .Document));

        // If command ok, get status command until it is prepared (if necessary)
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING)
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.GET_PARAMETERS_PREPARATION_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);

        // Get configuration file as bytes from device
        var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.GET_PARAMETERS));

        // Read configuration
        var vcxParameters = new VCXDeviceParameters();
        // The IV comes from the device response and the key from this instance; both must be set
        // before Decrypt.
        vcxParameters.IV = binaryResponse.IV;
        vcxParameters.Key = _key;

        vcxParameters.Decrypt(binaryResponse.Response);
        return vcxParameters;
      }
      catch (Exception ex)
      {
        _logger.Error("GetParameters() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Returns the full decrypted configuration container, which the credential, blacklist and
    /// schedule getters also use to unpack their single members.
    /// </summary>
    public VCXConfiguration GetConfiguration()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.PREPARE_CONFIGURATION)))
          .Document));

        // If command ok, get status command until it is prepared (if necessary)
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING)
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.GET_CONFIGURATION_PREPARATION_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);

        // Get configuration file as bytes from device
        var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.GET_CONFIGURATION));

        // Read configuration
        var vcxConfiguration = new VCXConfiguration();
        // Set IV and key before Decrypt; the IV is the one the device sent with this payload.
        vcxConfiguration.IV = binaryResponse.IV;
        vcxConfiguration.Key = _key;

        vcxConfiguration.Decrypt(binaryResponse.Response);
        return vcxConfiguration;
      }
      catch (Exception ex)
      {
        _logger.Error("GetConfiguration() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Uploads the configuration and then asks the device to apply it. The initial reply to the
    /// apply request decides the outcome: OK returns true, PROCESSING polls the configuration
    /// status command, and anything else throws.
    /// </summary>
    public bool SetConfiguration(VCXConfiguration configuration)
    {
      try
      {
        // Overwrites the caller's IV and key on the passed object, so the object keeps the values
        // used for this upload.
        configuration.IV = CreateIV();
        // The encrypted bytes with header are taken after these two assignments, so the new IV is
        // what the device receives.
        configuration.Key = _key;

        // Send encrypted configuration file as bytes to device
        SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_CONFIGURATION,
          configuration.GetEncryptedBytesWithHeader));

        // Check config consistency and set device according to having
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.DECOMPOSE_CONFIGURATION)))
          .Document));

        // If command ok, get status command until it is decomposed (if necessary)
        if (vcxStatus.Status == VCXStatusType.PROCESSING)
          // Get status of configuration decomposition
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.SET_CONFIGURATION_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        // The response to the upload command itself is not inspected, so upload errors show up
        // only through the following status request or as exceptions from the send.
        _logger.Error("SetConfiguration() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Uploads one encrypted credential, then reads the credential status command once and polls it
    /// only if the device is still processing.
    /// </summary>
    public bool SetCredential(VCXCredential credential)
    {
      try
      {
        // Mutates the caller's credential object with a fresh IV and the stored key before
        // encryption.
        credential.IV = CreateIV();
        credential.Key = _key;

        // Send encrypted configuration file as bytes to device
        SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_CREDENTIAL,
          credential.GetEncryptedBytesWithHeader));

        // The same status command serves both the first check and the polling, unlike
        // SetConfiguration, which uses a separate apply command first.
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_CREDENTIAL_STATUS)))
          .Document));

        // If command ok, get status command until it is decomposed (if necessary)
        if (vcxStatus.Status == VCXStatusType.PROCESSING)
          // Get status of configuration decomposition
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.SET_CREDENTIAL_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetCredential() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Same upload-then-status sequence as SetCredential, applied to the blacklist with its own
    /// status command.
    /// </summary>
    public bool SetBlacklist(VCXBlacklist blacklist)
    {
      try
      {
        // The caller's blacklist object keeps the new IV and the key after the call.
        blacklist.IV = CreateIV();
        blacklist.Key = _key;

        // Send encrypted configuration file as bytes to device
        SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_BLACKLIST,
          blacklist.GetEncryptedBytesWithHeader));

        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_BLACKLIST_STATUS)))
          .Document));

        // If command ok, get status command until it is decomposed (if necessary)
        if (vcxStatus.Status == VCXStatusType.PROCESSING)
          // Get status of configuration decomposition
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.SET_BLACKLIST_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetBlacklist() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Schedules are a plain list, so encryption is done by a GetBytes extension on the list using
    /// the stored key and a local IV, and the caller's objects are not changed.
    /// </summary>
    public bool SetSchedules(IList<VCXSchedule> schedules)
    {
      try
      {
        var iv = CreateIV();
        // The IV is passed into the extension rather than stored on any object, so it travels only
        // inside the produced bytes.
        var schedulesBytes = schedules.GetBytes(_key, iv);

        // Send encrypted configuration file as bytes to device
        SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_SCHEDULES,
          schedulesBytes));

        // One status read decides the outcome; PROCESSING switches to polling the same schedules
        // status command.
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_SCHEDULES_STATUS)))
          .Document));

        // If command ok, get status command until it is decomposed (if necessary)
        if (vcxStatus.Status == VCXStatusType.PROCESSING)
          // Get status of configuration decomposition
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.SET_SCHEDULES_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetSchedules() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Same upload-then-status sequence for device parameters; the passed object receives the new
    /// IV and key.
    /// </summary>
    public bool SetParameters(VCXDeviceParameters parameters)
    {
      try
      {
        parameters.IV = CreateIV();
        parameters.Key = _key;

        // Send encrypted configuration file as bytes to device
        SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_PARAMETERS,
          parameters.GetEncryptedBytesWithHeader));

        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_PARAMETERS_STATUS)))
          .Document));

        // If command ok, get status command until it is decomposed (if necessary)
        if (vcxStatus.Status == VCXStatusType.PROCESSING)
          // Get status of configuration decomposition
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.SET_PARAMETERS_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetParameters() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Deletes by uploading an encrypted empty credential payload under the given index through the
    /// normal SET_CREDENTIAL path. Success is then checked with the same credential status command
    /// that SetCredential uses.
    /// </summary>
    public bool RemoveCredential(uint uid)
    {
      // A fresh credential is created so only the index and crypto settings are set; its content
      // stays empty.
      var credential = new VCXCredential();

      try
      {
        credential.IV = CreateIV();
        credential.Key = _key;
        // The index is the only identifying data sent, so the uid must match an existing
        // credential slot on the device.
        credential.File.Index = uid;

        // Send encrypted configuration file as bytes to device
        SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_CREDENTIAL,
          credential.GetEncryptedEmptyBytesWithHeader));

        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          Frame.Command.Enumerations.VCXCommand.SET_CREDENTIAL_STATUS)))
          .Document));

        // If command ok, get status command until it is decomposed (if necessary)
        if (vcxStatus.Status == VCXStatusType.PROCESSING)
          // Get status of configuration decomposition
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.SET_CREDENTIAL_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("RemoveCredential() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Starts a bus device search and blocks, polling the search status, until it finishes; the
    /// search results are read separately with GetBusDevices.
    /// </summary>
    public bool SearchBusDevices()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_DEVICES_SEARCH)))
          .Document));

        // If command ok, get status command until it is prepared (if necessary)
        if (vcxStatus.Status == Objects.Status.VCXStatusType.PROCESSING)
          HandleLongLastingProcess(new VCXCommandFrame(
            _authentication,
            Frame.Command.Enumerations.VCXCommand.COMMAND_DEVICES_SEARCH_STATUS));
        else if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);

      }
      catch (Exception ex)
      {
        _logger.Error("SearchBusDevices() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Fetches and decrypts the device list directly, with no prepare or status step.
    /// </summary>
    public VCXBusDevices GetBusDevices()
    {
      try
      {
        // Get configuration file as bytes from device
        var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
           Frame.Command.Enumerations.VCXCommand.COMMAND_GET_DEVICES));

        var busDevices = new VCXBusDevices()
        {
          IV = binaryResponse.IV,
          Key = _key
        };

        // Decryption uses the IV returned with this response; the key must match the device's.
        busDevices.Decrypt(binaryResponse.Response);
        return busDevices;
      }
      catch (Exception ex)
      {
        _logger.Error("GetBusDevices() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Sends a single command and requires an immediate OK; no polling is done, so PROCESSING also
    /// counts as failure and throws.
    /// </summary>
    public bool Break()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_BREAK)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("Break() => " + ex.Message);
        throw;
      }
      return true;
    }

    /// <summary>
    /// One-shot command like Break: any status other than OK throws.
    /// </summary>
    public bool Switch()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_SWITCH)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("Switch => " + ex.Message);
        throw;
      }
      return true;
    }

    /// <summary>
    /// One-shot command; only an immediate OK reply counts as success.
    /// </summary>
    public bool Restart()
    {
      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_RESTART)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("Restart => " + ex.Message);
        throw;
      }
      return true;
    }

    /// <summary>
    /// Sends the time as Unix seconds in decimal text.
    /// </summary>
    public bool SetTime(DateTime dateTime)
    {
      try
      {
        // DateTimeOffset takes the offset from the DateTime's Kind. Utc values use offset zero,
        // while Local and Unspecified use the machine's local offset, so the same clock value can
        // give different seconds.
        var dt = new DateTimeOffset(dateTime).ToUnixTimeSeconds();
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.SET_TIME,
          $"{dt}"))).Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetTime() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Uploads the firmware bytes in one command and returns true once the send returns. The
    /// response is not examined, and no status polling follows.
    /// </summary>
    public bool SendFirmware(byte[] firmwareBytes)
    {
      try
      {
        SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.SEND_FIRMWARE,
          firmwareBytes));
      }
      catch (Exception ex)
      {
        _logger.Error("SendFirmware() => " + ex.Message);
        throw;
      }

      return true;
    }
    #endregion

    #region Custom commands API

    /// <summary>
    /// Asks the device to map a credential id to a user id, returning the "uid" token and throwing
    /// VCXDraneNoriceException when "exist" is false.
    /// </summary>
    public uint GetUserIdentifierByCredentialId(uint credentialId)
    {
      uint userId;

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.GET_USER_IDENTIFIER, credentialId));

        bool exist = (bool)response.Document.SelectToken("exist");

        // The uid is read before the existence check, so a response without a "uid" token fails on
        // this cast even when "exist" is false.
        userId = (uint)response.Document.SelectToken("uid");
        if (!exist)
          throw new VCXDraneNoriceException("User ID not existing");
      }
      catch (Exception ex)
      {
        _logger.Error("GetUserIdentifier() => " + ex.Message);
        throw;
      }

      return userId;
    }

    /// <summary>
    /// The plain API commands below send a hex text payload: a two-digit code followed by
    /// zero-padded hex arguments. Here uid 300 gives "01" plus "012c", so "01012c". Values above
    /// 0xFFFF produce more than four digits, because the format pads but never truncates.
    /// </summary>
    public bool ClearUserAntiPassbackTable(uint uid)
    {
      var value = $"{0x01:x2}{uid:x4}";

      try
      {
        // Success means the parsed status is OK; any other status throws with the status attached.
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("ClearUserAntiPassbackTable() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// The payload is just the two-digit code "02"; the count comes from the "count" token of the
    /// JSON reply.
    /// </summary>
    public uint GetLocalAttendanceZonePresenceCount()
    {
      var value = $"{0x02:x2}";

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
                  _authentication,
                  VCXCommand.COMMAND_API_PLAIN, value));

        // Casting the token to uint throws if it is missing or cannot convert, and the exception
        // is logged and rethrown.
        return (uint)response.Document.SelectToken("count");
      }
      catch (Exception ex)
      {
        _logger.Error("GetLocalAttendanceZonePresenceCount() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// The count goes out as four hex digits, so a count of 25 becomes "0019" and the payload
    /// "030019".
    /// </summary>
    public bool SetLocalAttendanceZonePresenceCount(uint count)
    {
      var value = $"{0x03:x2}{count:x4}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetLocalAttendanceZonePresenceCount() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Sends code "04" with no argument and returns the "armed" flag from the reply.
    /// </summary>
    public bool IsAlarmZoneArmed()
    {
      var value = $"{0x04:x2}";

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
                  _authentication,
                  VCXCommand.COMMAND_API_PLAIN, value));

        return (bool)response.Document.SelectToken("armed");
      }
      catch (Exception ex)
      {
        _logger.Error("IsAlarmZoneArmed() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// The door number is sent as two hex digits, so door 10 gives "0a" and the payload "050a";
    /// numbers above 255 produce more digits.
    /// </summary>
    public bool IsAccessDoorArmed(uint accessDoorNumber)
    {
      var value = $"{0x05:x2}{accessDoorNumber:x2}";

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
                  _authentication,
                  VCXCommand.COMMAND_API_PLAIN, value));

        // Reads the same "armed" token name as IsAlarmZoneArmed; only the request payload differs.
        return (bool)response.Document.SelectToken("armed");
      }
      catch (Exception ex)
      {
        _logger.Error("IsAccessDoorArmed() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// The payload is the code "06" alone; the reply's "occupied" flag is returned.
    /// </summary>
    public bool IsInterlockOccupied(uint accessDoorNumber)
    {
      var value = $"{0x06:x2}";

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
                  _authentication,
                  VCXCommand.COMMAND_API_PLAIN, value));

        return (bool)response.Document.SelectToken("occupied");
      }
      catch (Exception ex)
      {
        _logger.Error("IsInterlockOccupied() => " + ex.Message);
        throw;
      }
    }


    /// <summary>
    /// Sends code "07" and returns the reply's "failure" flag.
    /// </summary>
    public bool IsInFailureMode()
    {
      var value = $"{0x07:x2}";

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
                  _authentication,
                  VCXCommand.COMMAND_API_PLAIN, value));

        return (bool)response.Document.SelectToken("failure");
      }
      catch (Exception ex)
      {
        _logger.Error("IsInFailureMode() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Sends code "08" with the uid as four hex digits and builds the result from the uid and the
    /// whole JSON reply.
    /// </summary>
    public VCXApiLastLogin GetUserLastLoginDetails(uint uid)
    {
      var value = $"{0x08:x2}{uid:x4}";
      VCXApiLastLogin lastLogin;

      try
      {
        JsonVCXResponse response = (JsonVCXResponse)SendWithLock(new VCXCommandFrame(
                  _authentication,
                  VCXCommand.COMMAND_API_PLAIN, value));

        lastLogin = new VCXApiLastLogin(uid, response.Document);
      }
      catch (Exception ex)
      {
        _logger.Error("GetUserLastLoginDetails() => " + ex.Message);
        throw;
      }

      return lastLogin;
    }

    /// <summary>
    /// The only plain API call here whose reply is binary: the table comes back encrypted and is
    /// decrypted with the stored key and the response IV.
    /// </summary>
    public IList<VCXApiLastLogin> GetLastLoginTable()
    {
      var value = $"{0x09:x2}";

      try
      {
        // Get configuration table
        BinaryVCXResponse response = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_BINARY, value));

        // Both the key and the IV must be set before Decrypt; they may be set in either order.
        VCXApiLastLoginTable vcxLoginTable = new VCXApiLastLoginTable();

        vcxLoginTable.Key = _key;
        vcxLoginTable.IV = response.IV;

        vcxLoginTable.Decrypt(response.Response);

        return vcxLoginTable.Table;
      }
      catch (Exception ex)
      {
        _logger.Error("GetLastLoginTable() => " + ex.Message);
        throw;
      }
    }

    /// <summary>
    /// The payload is a fixed "0a01" prefix, then the door as two hex digits and the function as
    /// four. Door 3 with function 17 gives "0a01030011".
    /// </summary>
    public bool SetVirtualInput(uint accessDoorNumber, uint functionNumber)
    {
      var value = $"0a01{accessDoorNumber:x2}{functionNumber:x4}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("SetVirtualInput() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Same layout as SetVirtualInput but with the "0a00" prefix, so door 3 with function 17 gives
    /// "0a00030011".
    /// </summary>
    public bool ClearVirtualInput(uint accessDoorNumber, uint functionNumber)
    {
      var value = $"0a00{accessDoorNumber:x2}{functionNumber:x4}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("ClearVirtualInput() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Payload is "0b" followed by the door in two hex digits, so door 2 sends "0b02"; any status
    /// other than OK throws.
    /// </summary>
    public bool EnterAccessDoorToBlockingMode(uint accessDoorNumber)
    {
      var value = $"{0x0b:x2}{accessDoorNumber:x2}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("EnterAccessDoorToBlockingMode() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Payload is "0c" plus the door in two hex digits, so door 2 sends "0c02".
    /// </summary>
    public bool LeaveAccessDoorFromBlockingMode(uint accessDoorNumber)
    {
      var value = $"{0x0c:x2}{accessDoorNumber:x2}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("LeaveAccessDoorFromBlockingMode() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Payload is "0d" plus the door in two hex digits; success requires an immediate OK.
    /// </summary>
    public bool EnterAccessDoorToOfficeMode(uint accessDoorNumber)
    {
      var value = $"{0x0d:x2}{accessDoorNumber:x2}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("EnterAccessDoorToOfficeMode() => " + ex.Message);
        throw;
      }

      return true;
    }

    /// <summary>
    /// Payload is "0e" plus the door in two hex digits; success requires an immediate OK.
    /// </summary>
    public bool LeaveAccessDoorFromOfficeMode(uint accessDoorNumber)
    {
      var value = $"{0x0e:x2}{accessDoorNumber:x2}";

      try
      {
        VCXStatus vcxStatus = new VCXStatus((((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_API_PLAIN, value)))
          .Document));

        if (vcxStatus.Status != VCXStatusType.OK)
          throw new VCXDraneNoriceException(vcxStatus);
      }
      catch (Exception ex)
      {
        _logger.Error("LeaveAccessDoorFromOfficeMode() => " + ex.Message);
        throw;
      }

      return true;
    }
    #endregion

    #region Event Log
    /// <summary>
    /// Returns the entries between two absolute event indexes, both inclusive. The device log
    /// details convert absolute indexes into positions within numbered files, and each file is
    /// fetched and decrypted in turn. Only the entries inside the range are collected.
    /// </summary>
    public IList<VCXEventLogEntry> GetEventLogEntries(uint firstIndex, uint lastIndex)
    {
      try
      {
        // The log details supply Index, MaxEvents, Head and EventEntriesPerFile, which all later
        // range checks and mappings depend on.
        EventNotificationMessage logDetails = new EventNotificationMessage(((JsonVCXResponse)SendWithLock(new VCXCommandFrame(
          _authentication,
          VCXCommand.COMMAND_EVENTLOG_DETAILS)))
          .Document);

        // These start as the requested values and are shifted only when the log has wrapped, that
        // is when Index is greater than zero.
        uint mappedFirstIndex = firstIndex;
        uint mappedLastIndex = lastIndex;

        // Equal indexes are allowed and return a single entry.
        if (firstIndex > lastIndex)
          throw new VCXDraneNoriceException("First index value should be lower than last index value");

        // The newest absolute index is Index * MaxEvents + Head. With MaxEvents 1000, Index 2 and
        // Head 150 it is 2150, so 2151 is rejected here.
        if (firstIndex > (logDetails.Index * logDetails.MaxEvents + logDetails.Head))
          throw new VCXDraneNoriceException("Selected event first index value is higher than current index value");

        if (lastIndex > (logDetails.Index * logDetails.MaxEvents + logDetails.Head))
          throw new VCXDraneNoriceException("Selected event last index value is higher than current index value");

        // Once the log has wrapped, the oldest kept index is Index * MaxEvents, so in the
        // 1000/2/150 example anything below 2000 is rejected.
        if (logDetails.Index > 0 && firstIndex < (logDetails.Index * logDetails.MaxEvents))
          throw new VCXDraneNoriceException("Selected first event index value is lower than oldest event index value");

        if (logDetails.Index > 0 && lastIndex < (logDetails.Index * logDetails.MaxEvents))
          throw new VCXDraneNoriceException("Selected last event index value is lower than oldest event index value");

        // Subtracting the wrap base turns absolute indexes into offsets within the stored log.
        // Index 2010 becomes 10 in the example.
        if (logDetails.Index > 0)
        {
          mappedFirstIndex = (uint)(firstIndex - logDetails.Index * logDetails.MaxEvents);
          mappedLastIndex = (uint)(lastIndex - logDetails.Index * logDetails.MaxEvents);
        }

        // Integer division picks the file and the remainder gives the slot inside it. With 50
        // entries per file, offset 10 maps to file 0, slot 10, and offset 120 to file 2, slot 20.
        uint firstIndexOfFirstFile = (uint)(mappedFirstIndex / logDetails.EventEntriesPerFile);
        uint lastIndexOfLastFile = (uint)(mappedLastIndex / logDetails.EventEntriesPerFile);

        uint firstIndexPosition = (uint)(mappedFirstIndex % logDetails.EventEntriesPerFile);
        uint lastIndexPosition = (uint)(mappedLastIndex % logDetails.EventEntriesPerFile);

        // Entries are appended in file order and then slot order, so the result is ordered from
        // first to last index.
        List<VCXEventLogEntry> logEvents = new List<VCXEventLogEntry>();
        // If events in same file
        if (firstIndexOfFirstFile == lastIndexOfLastFile)
        {
          // Single-file case: one fetch, then the slots from the first position to the last
          // position inclusive; no progress event is raised.
          uint fileIndex = firstIndexOfFirstFile;
          var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
                    _authentication,
                    VCXCommand.GET_EVENTLOG_ENTRIES, fileIndex));

          VCXEventLog vcxlog = new VCXEventLog()
          {
            Key = _key,
            IV = binaryResponse.IV
          };

          vcxlog.Decrypt(binaryResponse.Response);
          // The loop indexes Entries directly, so the decrypted file must hold at least
          // lastIndexPosition + 1 entries, or the access throws.
          for (int i = (int)firstIndexPosition; i <= (int)lastIndexPosition; i++)
            logEvents.Add(vcxlog.Entries[i]);
        }
        else // Events in other files
        {
          // Multi-file case: every file from the first to the last is fetched. The first
          // contributes from its start slot to its end, the last from slot 0 to its end slot
          // inclusive, and files in between contribute all their entries.
          for (uint i = firstIndexOfFirstFile; i <= lastIndexOfLastFile; i++)
          {
            var binaryResponse = (BinaryVCXResponse)SendWithLock(new VCXCommandFrame(
                              _authentication,
                              VCXCommand.GET_EVENTLOG_ENTRIES, i));

            VCXEventLog vcxlog = new VCXEventLog()
            {
              Key = _key,
              IV = binaryResponse.IV
            };

            // Each file carries its own IV, so a new VCXEventLog is built and decrypted for each
            // fetch.
            vcxlog.Decrypt(binaryResponse.Response);
            // 1. file
            if (i == firstIndexOfFirstFile)
              for (int p = (int)firstIndexPosition; p < vcxlog.Entries.Count; p++)
                logEvents.Add(vcxlog.Entries[p]);
            //Last file
            else if (i == lastIndexOfLastFile)
              for (int p = 0; p <= lastIndexPosition; p++)
                logEvents.Add(vcxlog.Entries[p]);
            else
              logEvents.AddRange(vcxlog.Entries);

            // Progress is the file number scaled against the last file number, not the count of
            // files read. Files 1 to 4 report 25, 50, 75 and 100; a range starting at file 0 first
            // reports 0.
            InvokeEventLogReadProgressChanged((int)(i * 100 / lastIndexOfLastFile));
          }
        }

        // An empty list cannot be returned here, because every accepted range includes at least
        // the entry at its first index.
        return logEvents;
      }
      catch (Exception ex)
      {
        _logger.Error("GetEventLogEntries() => " + ex.Message);
        throw;
      }
    }
    #endregion

    #region IDisposable Support
    /// <summary>
    /// Prevents a second Dispose from calling Disconnect again.
    /// </summary>
    private bool disposedValue = false;

    /// <summary>
    /// Disconnects only on explicit disposal; the false path does nothing beyond setting the flag.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        // Disconnect goes through the client created by Connect, so disposing an instance that
        // never connected throws here.
        if (disposing)
          Disconnect();

        // Set after the disconnect attempt, so if Disconnect throws, the flag stays false and a
        // later Dispose tries again.
        disposedValue = true;
      }
    }

    /// <summary>
    /// Runs the disposing path once; no finalizer is declared, and GC.SuppressFinalize is not
    /// called.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
    }
    #endregion
  }
}
