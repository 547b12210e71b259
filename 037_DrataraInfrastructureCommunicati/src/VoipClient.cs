/*
 * Wraps an Ozeki VoIP softphone so callers can register one SIP account, place one outgoing audio
 * call at a time, hang it up and read the last error. Make stores the account data and line
 * settings and must run before Register. Register rebuilds the softphone and phone line, blocks
 * until the line reports success or an error (or 15 seconds pass), then creates the media
 * handlers. CallTo keeps the current call in _phoneCall, and that call's events drive ringback,
 * audio attach and detach, and DTMF tones through the media handlers. Public methods catch
 * exceptions, store their text for GetLastErrorMessage and return false instead of throwing.
 */
using Ozeki.Common;
using Ozeki.Network;
using Ozeki.Media;
using Ozeki.VoIP;
using System;
using System.Threading;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Communication.Voip
{
    public class VoipClient : IVoipClient, IDisposable
    {
        /// <summary>
        /// Lowest and highest local port passed to SoftPhoneFactory.CreateSoftPhone as the range
        /// the softphone may use.
        /// </summary>
        private const int MIN_PORT = 20000;
        private const int MAX_PORT = 20500;
        private string _accountName;
        private string _proxy;
        private string _domain;
        private string _login;
        private string _password;
        private ISoftPhone _softPhone;
        private IPhoneLine _phoneLine;
        private IPhoneCall _phoneCall;
        /// <summary>
        /// Created anew by each RegisterPhoneLine with a count of 0, so Wait blocks until the
        /// registration handler releases it.
        /// </summary>
        private SemaphoreSlim _semaphore;
        /// <summary>
        /// Latest state reported by RegistrationStateChanged; Register compares it with
        /// RegistrationSucceeded to build its result.
        /// </summary>
        private RegState _lastRegistrationState;
        /// <summary>
        /// The registration state that ends the wait in RegisterPhoneLine, besides Error.
        /// </summary>
        private RegState _releaseRegistrationState;
        private IMediaHandlers _mediaHandlers;
        private string _lastErrorMessage;
        /// <summary>
        /// Set only by Register, so it reflects the last registration attempt and not later state
        /// changes of the line.
        /// </summary>
        private bool _registered;
        private VoipPhoneLineConfiguration _voipPhoneLineConfiguration;

        #region LICENSE
        private const string OZEKI_SERIAL_NUMBER = "OZEKI_SERIAL_NUMBER_PLACEHOLDER";
        private const string OZEKI_LICENSE_KEY = "OZEKI_LICENSE_KEY_PLACEHOLDER";
        #endregion

        /// <summary>
        /// Guards _phoneCall and the media handlers between caller threads and call event handlers;
        /// Monitor locks are reentrant, so DisposeCall can lock again while Call_CallStateChanged
        /// already holds the lock.
        /// </summary>
        private object _sync = new object();

        /// <summary>
        /// Only stores the values; nothing is validated or connected until Register.
        /// CreateNewPhoneLine reads phoneLineConfiguration, so it must not be null by then.
        /// </summary>
        public void Make(string accountName, string proxy, string domain, string login, string password, VoipPhoneLineConfiguration phoneLineConfiguration)
        {
            _accountName = accountName;
            _proxy = proxy;
            _domain = domain;
            _login = login;
            _password = password;
            _voipPhoneLineConfiguration = phoneLineConfiguration;
        }

        /// <summary>
        /// Order matters: the softphone must exist before the phone line is created from it, and
        /// InitPhoneLine blocks until registration ends or times out. If the 15 second wait
        /// expires, _lastRegistrationState still holds NotRegistered or an intermediate state, so
        /// the result is false with no new error message. A repeated call closes the previous
        /// softphone first.
        /// </summary>
        public bool Register()
        {
            _registered = false;
            _lastRegistrationState = RegState.NotRegistered;
            try
            {
                InitLicense();

                InitSoftphone();
                InitPhoneLine();
                InitMediaHandlers();

                bool isRegistered = _lastRegistrationState == RegState.RegistrationSucceeded;
                _registered = isRegistered;

                return isRegistered;
            }
            catch (Exception e)
            {
                _lastErrorMessage = GetLastErrorMessageFromException(e);
                return false;
            }
        }

        private void InitLicense()
        {
            // The license is set only when the current license type differs from the enum's
            // default value.
            if (LicenseManager.Instance.LicenseType != default(LicenseType))
            {
                LicenseManager.Instance.SetLicense(OZEKI_SERIAL_NUMBER, OZEKI_LICENSE_KEY);
            }
        }

        public bool IsRegistered
        {
            get { return _registered;  }
        }

        private void InitSoftphone()
        {
            IfSoftphoneIsAlreadyCreatedThenCloseIt();
            CreateNewSoftphone();
        }

        private void IfSoftphoneIsAlreadyCreatedThenCloseIt()
        {
            if (_softPhone == null)
            {
                return;
            }

            // Only a line that is currently registered is unregistered before the softphone that
            // owns it is closed.
            if (_phoneLine != null && _phoneLine.RegState == RegState.RegistrationSucceeded)
            {
                _softPhone.UnregisterPhoneLine(_phoneLine);
            }

            _softPhone.Close();
        }

        private void CreateNewSoftphone()
        {
            _softPhone = SoftPhoneFactory.CreateSoftPhone(MIN_PORT, MAX_PORT, null);
        }

        private void InitPhoneLine()
        {
            IfPhoneLineIsAlreadyCreatedThenCloseIt();
            CreateNewPhoneLine();
            SubscribeToPhoneLineEvents();
            RegisterPhoneLine();
        }

        private void IfPhoneLineIsAlreadyCreatedThenCloseIt()
        {
            if (_phoneLine == null)
            {
                return;
            }

            // Every call on the old line is hung up before the line is unregistered.
            foreach (var phoneCall in _phoneLine.PhoneCalls)
            {
                phoneCall.HangUp();
            }

            if (_softPhone != null)
            {
                _softPhone.UnregisterPhoneLine(_phoneLine);
            }
        }

        private void CreateNewPhoneLine()
        {
            // The first argument enables registration for the account; the other values come from
            // Make.
            PhoneLineConfiguration phoneLineConfiguration = new PhoneLineConfiguration(new SIPAccount(
                           true,
                           string.Empty,
                           _accountName,
                           _login,
                           _password,
                           _domain,
                           _proxy));

            // Each setting from the application's own configuration type is translated to its
            // Ozeki counterpart by a mapper class.
            phoneLineConfiguration.TransportType = new TransportTypeMapper().Map(_voipPhoneLineConfiguration.TransportType);
            phoneLineConfiguration.SRTPMode = new SRTPModeMapper().Map(_voipPhoneLineConfiguration.SRTPMode);
            phoneLineConfiguration.KeepAliveInterval = _voipPhoneLineConfiguration.KeepAliveInterval;
            phoneLineConfiguration.KeepAliveMode = new KeepAliveModeMapper().Map(_voipPhoneLineConfiguration.KeepAliveMode);
            phoneLineConfiguration.NatConfig = new NatConfiguration(new NatTraversalMethodMapper().Map(_voipPhoneLineConfiguration.NatTraversalMethod),
                                                                    _voipPhoneLineConfiguration.NatStunServerAddress, 
                                                                   _voipPhoneLineConfiguration.NatAutoDetect);

            _phoneLine = _softPhone.CreatePhoneLine(phoneLineConfiguration);
        }

        private void SubscribeToPhoneLineEvents()
        {
            if (_phoneLine == null) { return; }

            _phoneLine.RegistrationStateChanged += PhoneLine_RegistrationStateChanged;
        }

        /// <summary>
        /// Runs on the library's event thread while RegisterPhoneLine is blocked. It records the
        /// state, and on Error a description built from the status code, for Register and
        /// GetLastErrorMessage to read.
        /// </summary>
        private void PhoneLine_RegistrationStateChanged(object sender, RegistrationStateChangedArgs e)
        {
            if (!(sender is IPhoneLine))
            {
                return;
            }
            if (e.State == RegState.Error)
            {
                _lastErrorMessage = ErrorMessage.GetDescriptionWithStatusCode(e.StatusCode);
            }

            _lastRegistrationState = e.State;

            // Either the awaited state or an error ends the wait in RegisterPhoneLine. Released
            // last, so that Register reads the state and message recorded above.
            if (_releaseRegistrationState == e.State || e.State == RegState.Error)
            {
                _semaphore.Release();
            }
        }

        private void RegisterPhoneLine()
        {
            if (_softPhone == null || _phoneLine == null)
            {
                return;
            }

            _semaphore = new SemaphoreSlim(0, 1);

            // Set before registration starts, so the handler already knows which state ends the
            // wait when the first event arrives.
            _releaseRegistrationState = RegState.RegistrationSucceeded;
            _softPhone.RegisterPhoneLine(_phoneLine);
            // The result of Wait is ignored; after a timeout Register learns the outcome only from
            // _lastRegistrationState.
            _semaphore.Wait(TimeSpan.FromSeconds(15));
        }

        private void InitMediaHandlers()
        {
            // Media handlers are created after the registration attempt, whatever its outcome.
            _mediaHandlers = new MediaHandlers();
            _mediaHandlers.Init();
        }

        /// <summary>
        /// Replaces _phoneCall with a new audio call on the registered line. If Register has not
        /// run, the null softphone throws, and the exception is stored as the error message with
        /// false returned.
        /// </summary>
        public bool CallTo(string number)
        {
            try
            {
                DialParameters dialParameters = new DialParameters(number);
                dialParameters.CallType = CallType.Audio;

                _phoneCall = _softPhone.CreateCallObject(_phoneLine, dialParameters);
                return StartCall();
            }
            catch (Exception e)
            {
                _lastErrorMessage = GetLastErrorMessageFromException(e);
                return false;
            }
        }

        /// <summary>
        /// Subscribes to the call's events before starting it so no early state change is missed;
        /// the result is Start's own return value.
        /// </summary>
        private bool StartCall()
        {
            lock (_sync)
            {
                if (_phoneCall == null)
                {
                    return false;
                }

                SubscribeToCallEvents(_phoneCall);
                return _phoneCall.Start();
            }
        }

        private void SubscribeToCallEvents(IPhoneCall call)
        {
            if (call == null)
            {
                return;
            }

            call.CallStateChanged += Call_CallStateChanged;

            call.DtmfReceived += Call_DtmfReceived;
            call.DtmfStarted += Call_DtmfStarted;
        }

        /// <summary>
        /// CheckStopRingback runs first for every state change, so ringback continues only while
        /// the current outgoing call rings. Ringing on an outgoing call then starts ringback,
        /// InCall does nothing, remote media attaches audio for the current call, and
        /// ConnectionFailed, Error or an ended state detaches it. Only an ended state also
        /// unsubscribes and clears the call, so after ConnectionFailed or Error alone _phoneCall
        /// stays set.
        /// </summary>
        private void Call_CallStateChanged(object sender, CallStateChangedArgs e)
        {
            var call = sender as IPhoneCall;

            if (call == null) { return; }

            CallState state = e.State;

            CheckStopRingback();

            lock (_sync)
            {
                if (CallStateEx.IsRinging(state))
                {
                    if (!call.IsIncoming)
                    {
                        _mediaHandlers.StartRingback();
                    }

                    return;
                }
                else if (state == CallState.InCall)
                {
                    return;
                }
                else if(CallStateEx.IsRemoteMediaCommunication(state))
                {
                    // Events from a call other than the current one never attach audio.
                    if (_phoneCall != null && _phoneCall.Equals(call))
                    {
                        _mediaHandlers.AttachAudio(call);
                    }
                    return;
                }
                else if (state == CallState.ConnectionFailed
                    || state == CallState.Error
                    || CallStateEx.IsCallEnded(state)
                    )
                {
                    if (_phoneCall != null && _phoneCall.Equals(call))
                    {
                        _mediaHandlers.DetachAudio();
                    }
                }

                if (CallStateEx.IsCallEnded(state))
                {
                    DisposeCall(call);
                }
            }
        }

        /// <summary>
        /// Ringback is stopped unless the current call is outgoing and still ringing, so repeated
        /// ringing events leave it playing and any other state ends it.
        /// </summary>
        private void CheckStopRingback()
        {
            lock (_sync)
            {
                bool shouldStopRingback = true;

                if (!_phoneCall.IsIncoming && CallStateEx.IsRinging(_phoneCall.CallState))
                {
                    shouldStopRingback = false;
                }

                if (shouldStopRingback)
                {
                    _mediaHandlers.StopRingback();
                }
            }
        }

        /// <summary>
        /// Unsubscribes the handlers from the given call and clears _phoneCall, after which
        /// HangUpCall returns false until the next CallTo.
        /// </summary>
        private void DisposeCall(IPhoneCall call)
        {
            lock (_sync)
            {
                UnsubscribeFromCallEvents(call);
                _phoneCall = null;
            }
        }

        private void UnsubscribeFromCallEvents(IPhoneCall call)
        {
            if (call == null)
            {
                return;
            }

            call.CallStateChanged -= Call_CallStateChanged;

            call.DtmfReceived -= Call_DtmfReceived;
            call.DtmfStarted -= Call_DtmfStarted;
        }

        /// <summary>
        /// Remote DTMF tones are played locally: a started event begins the tone for its signal
        /// number and a received event stops it.
        /// </summary>
        private void Call_DtmfReceived(object sender, VoIPEventArgs<DtmfInfo> e)
        {
            _mediaHandlers.StopDtmf();
        }

        private void Call_DtmfStarted(object sender, VoIPEventArgs<DtmfInfo> e)
        {
            int signal = e.Item.Signal.Signal;
            _mediaHandlers.StartDtmf(signal);
        }

        /// <summary>
        /// Returns true once HangUp is requested; _phoneCall is cleared later, when the ended state
        /// arrives in Call_CallStateChanged.
        /// </summary>
        public bool HangUpCall()
        {
            try
            {
                lock (_sync)
                {
                    if (_phoneCall == null) { return false; }

                    _phoneCall.HangUp();
                    return true;
                }
            }
            catch (Exception e)
            {
                _lastErrorMessage = GetLastErrorMessageFromException(e);
                return false;
            }
        }

        /// <summary>
        /// Unsubscribes from the line first so no registration events reach the handler during
        /// teardown, then hangs up the line's calls, unregisters the line and closes the softphone,
        /// and finally releases the media handlers. The softphone is closed only when a phone line
        /// exists.
        /// </summary>
        public void Dispose()
        {
            lock (_sync)
            {
                UnsubscribeFromLineEvents();
                DisposePhoneLines();
                MediaDispose();
            }
        }

        private void UnsubscribeFromLineEvents()
        {
            if (_phoneLine == null) { return; }

            _phoneLine.RegistrationStateChanged -= PhoneLine_RegistrationStateChanged;
        }

        private void DisposePhoneLines()
        {
            if (_phoneLine != null)
            {
                foreach (var phoneCall in _phoneLine.PhoneCalls)
                {
                    phoneCall.HangUp();
                }

                if (_softPhone != null)
                {
                    _softPhone.UnregisterPhoneLine(_phoneLine);
                    _softPhone.Close();
                }
            }
        }

        private void MediaDispose()
        {
            if (_mediaHandlers == null) { return; }

            _mediaHandlers.Dispose();
            _mediaHandlers = null;
        }

        public string GetLastErrorMessage()
        {
            return _lastErrorMessage;
        }

        /// <summary>
        /// Appends the inner exception's message after a DETAILS header: message "Call failed" with
        /// inner "Timeout" gives "Call failed", a newline, "DETAILS:", a newline, then "Timeout".
        /// Without an inner message the outer message is returned alone.
        /// </summary>
        private string GetLastErrorMessageFromException(Exception e)
        {
            string innerMessage = e.InnerException != null ? e.InnerException.Message : string.Empty;
            string innerExceptionMessage = innerMessage.IsNullOrEmpty() ? string.Empty : Environment.NewLine + "DETAILS:" + Environment.NewLine + innerMessage;
            return e.Message + innerExceptionMessage;
        }
    }
}
