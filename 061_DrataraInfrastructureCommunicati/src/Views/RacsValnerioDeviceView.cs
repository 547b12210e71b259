/*
 * Reads and sets properties of one device and its numbered objects over a session on the QuateLio
 * manager, and exposes the device's own properties through both view interfaces. Public calls go
 * through a read or set transaction and then Transaction, which chains RequestSession, Send and
 * Receive. Handlers subscribed in the constructor ignore other session handles, split incoming
 * data into frames and decide which frame is the reply. Property-changed frames complete a read
 * only when they name the object and property being read, and SV changes are also raised to
 * subscribers. Dispose detaches the handlers from the shared manager.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading;
using NLog;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication.Implementation;
using Dratara.Infrastructure.Communication.QuateLio;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Views
{
    /// <summary>
    /// Wraps one device session on the shared QuateLio manager. The manager's callbacks set the
    /// flags below, and the calling thread polls those flags, so only one transaction may be in
    /// progress at a time.
    /// </summary>
    public class RacsValnerioDeviceView : IValnerioDeviceView, IValnerioObjectView, IDisposable
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private QuateLioConnectionParameters _currentConnectionParameters;
        private QuateLioManager _racsManager;
        /// <summary>
        /// _readParamObNo and _readParamProperty name the property now being read, so
        /// DataFrameReceived can tell its reply apart from unrelated property-changed frames. A set
        /// transaction puts -2 in the number.
        /// </summary>
        private int _readParamObNo;
        private string _readParamProperty;
        /// <summary>
        /// Written by the data callback and read by Receive. Send clears both before each frame.
        /// </summary>
        private bool _dataReceived;
        private byte[] _lastDataReceived;
        /// <summary>
        /// Session outcome flags, set by manager callbacks and polled by RequestSession, Send and
        /// Receive.
        /// </summary>
        private bool _sessionTimedout;
        private bool _sessionReleased;
        private bool _sessionRejected;
        private bool _sessionAccepted;
        private bool _dataSendingFailed;
        private bool _dataSendingDone;
        /// <summary>
        /// -1 means no handle is held. The rejected and released callbacks put it back to -1.
        /// </summary>
        private int _sessionHandle;

        /// <summary>
        /// Subscribes to nothing and leaves the manager and Objects null and the handle at 0, so
        /// the session methods depend on the other constructor.
        /// </summary>
        public RacsValnerioDeviceView()
        {

        }

        /// <summary>
        /// Each handler subscribed here ignores handles other than this view's, and Dispose removes
        /// every one.
        /// </summary>
        public RacsValnerioDeviceView(QuateLioConnectionParameters connectionParameters)
        {
            ClassCode = ObjectClassCode.Device;
            _sessionHandle = -1;
            Position = 0;
            Index = 0;
            Objects = new List<IValnerioObjectView>();

            _currentConnectionParameters = connectionParameters;
            _racsManager = _currentConnectionParameters.QuateLioManager;
            _racsManager.OnDataReceived       += DataReceived;
            _racsManager.OnDataSendingDone    += DataSendingDone;
            _racsManager.OnDataSendingFailed  += DataSendingFailed;
            _racsManager.OnSessionAccepted    += SessionAccepted;
            _racsManager.OnSessionRejected    += SessionRejected;
            _racsManager.OnSessionReleased    += SessionReleased;
            _racsManager.OnSessionRequested   += SessionRequested;
            _racsManager.OnSessionTimeout     += SessionTimeout;
            _racsManager.OnServerOnlineFound  += ServerOnlineFound;
        }

        /// <summary>
        /// The private setter is never assigned in this class, so frames are built with Id's
        /// default value 0.
        /// </summary>
        public byte Id { get; private set; }
        public ObjectClassCode ClassCode { get; private set;}
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string DefaultFunction { get; private set; }
        public string ObjectType { get; private set; }
        public string Comment { get; private set; }
        public string StatVal { get; private set; }
        public string Reporting { get; private set; }
        public int Position { get; private set; }
        public int Index { get; private set; }

        public ConcurrentQueue<String> queue = new ConcurrentQueue<string>();

        public string Firmware { get; private set; }
        public string Hardware { get; private set; }
        public int NumberOfObjects { get; private set; }
        public string BaudRate { get; private set; }
        public string SerialNumber { get; private set; }
        public string ConfigIdentCode { get; private set; }
        public string DeviceIpPort { get; private set; }
        public List<IValnerioObjectView> Objects { get; private set; }

        public byte[] AnythingChanged()
        {
            return new byte[0];
        }

        /// <summary>
        /// Object 1 is the device itself and is read by UpdateDevice. This loop reads objects 2
        /// through NumberOfObjects, so a count of 12 gives 11 object views and a count of 0 or 1
        /// gives none. Objects is replaced rather than appended to.
        /// </summary>
        public void Update()
        {
            UpdateDevice();
            Objects = new List<IValnerioObjectView>();

            // Each property is a separate transaction, so a count of n costs 6·(n−1) round trips
            // on top of UpdateDevice.
            string[] properties = new[] { "NA", "DE", "DF", "OT", "CM", "SV" };
            for (int objectNo = 2; objectNo <= NumberOfObjects; objectNo++)
            {
                string value = string.Empty;
                string name = string.Empty;
                string description = string.Empty;
                string defaultFunction = string.Empty;
                string type = string.Empty;
                string comment = string.Empty;
                string reporting = string.Empty;

                int position = 0;

                string propertyData = string.Empty;
                foreach (string property in properties)
                {
                    Valnerio3Frame frame;
                    ValnerioReadTransaction(objectNo, property, out frame);
                    // frame is set whenever the reply parsed, even if it carries the error option,
                    // so an error reply's value is stored too. A failed exchange leaves the
                    // property empty.
                    if (frame != null)
                    {
                        propertyData = frame.OPCParameterVal();

                        switch (property)
                        {
                            case "NA":
                                name = propertyData;
                                // Text after the first space is read as hex, so "INP 1A" gives
                                // position 26. A non-hex suffix makes int.Parse throw out of
                                // Update.
                                if (name.Contains(" "))
                                {
                                    position = int.Parse(name.Substring(name.IndexOf(' ') + 1), NumberStyles.AllowHexSpecifier);
                                }
                                // continue moves the foreach on to the next property.
                                continue;
                            case "DE":
                                description = propertyData;
                                continue;
                            case "DF":
                                defaultFunction = propertyData;
                                continue;
                            case "SV":
                                value = propertyData;
                                continue;
                            case "OT":
                                type = propertyData;
                                continue;
                            case "CM":
                                comment = propertyData;
                                continue;
                            case "RP":
                                reporting = propertyData;
                                continue;
                        }
                    }
                }

                // The class code comes from the tags in the name, so "INP 1A" becomes an Input
                // view whose index is objectNo.
                IValnerioObjectView objectView = new GenericObjectView(ObjectClass.Parse(name), objectNo)
                                              {
                                                  Name = name,
                                                  Description = description,
                                                  DefaultFunction = defaultFunction,
                                                  ObjectType = type,
                                                  Comment = comment,
                                                  Reporting = reporting,
                                                  Position = position,
                                                  StatVal = value,
                                              };
                Objects.Add(objectView);

                // Raised once per object after it is added, with the name that was read, which is
                // empty if that read failed.
                if (ObjectDiscovered != null)
                    ObjectDiscovered(name);
            }
        }

        /// <summary>
        /// Reads object 1, the device, one property per transaction. A failed read, or a value that
        /// fails to parse, leaves that property's previous value.
        /// </summary>
        public void UpdateDevice()
        {
            string value = string.Empty;
            // OB is listed twice, so the object count is read twice. ID has no matching case, so
            // its reply is read and dropped.
            string[] properties = new[] { "NA", "OB", "DE", "DF", "OT", "CM", "SV", "FI", "HA", "OB", "ID", "BR", "SN", "CC", "IP" };
            foreach (string property in properties)
            {
                Valnerio3Frame frame;
                ValnerioReadTransaction(1, property, out frame);
                if (frame != null)
                {
                    value = frame.OPCParameterVal();
                   
                    try
                    {
                        switch (property)
                        {
                            case "NA":
                                Name = value;
                                break;
                            case "DE":
                                Description = value;
                                break;
                            case "DF":
                                DefaultFunction = value;
                                break;
                            case "OT":
                                ObjectType = value;
                                break;
                            case "CM":
                                Comment = value;
                                break;
                            case "SV":
                                StatVal = value;
                                break;
                            case "RP":
                                Reporting = value;
                                break;

                            case "FI":
                                Firmware = value;
                                break;
                            case "HA":
                                Hardware = value;
                                break;
                            case "OB":
                                // The count arrives as hex, so "0C" gives 12. A non-hex value
                                // throws here and is logged by the catch below, which keeps the
                                // previous count.
                                NumberOfObjects = int.Parse(value, NumberStyles.AllowHexSpecifier);
                                break;
                            case "BR":
                                BaudRate = (value);
                                break;
                            case "SN":
                                SerialNumber = value;
                                break;
                            case "CC":
                                ConfigIdentCode = value;
                                break;
                            case "IP":
                                DeviceIpPort = value;
                                break;
                        }
                    }
                    catch (Exception exception)//malformed frame exception
                    {
                        // Only that one property is skipped; the loop continues with the next.
                        _logger.Trace(exception);
                    }
                }
            }
        }

        /// <summary>
        /// Records which object and property the frame asks for, so the matching property-changed
        /// frame is accepted as the reply, then runs the transaction. Returns false if the exchange
        /// fails, the reply does not parse, or the reply carries the error option. In the last case
        /// frame is still set.
        /// </summary>
        private bool ValnerioReadTransaction(int objectNo, string property, out Valnerio3Frame frame)
        {
            frame = null;


            byte[] inData = FrameFactory.CreateReadObjectPropertyFrame(Id, objectNo, property);
            byte function = inData[4];

            _readParamObNo = objectNo;
            _readParamProperty = property;

            byte[] outDataBytes;
            bool status = Transaction(inData, out outDataBytes);
            if (!status)
                return false;

            status = Valnerio3Frame.TryParse(outDataBytes, out frame);
            if (!status)
                return false;

            status &= !frame.Options.Error;
            return status;
        }

        private bool ValnerioSetTransaction(int objectNo, string property, string value, out Valnerio3Frame frame)
        {
            frame = null;
            byte[] inData = FrameFactory.CreateSetObjectPropertyFrame(Id, objectNo, property, value);
            // With -2 here, property-changed frames with non-negative indexes are not taken as
            // this set's reply, so frames of other functions complete it.
            _readParamObNo = -2;
            
            byte[] outDataBytes;
            bool status = Transaction(inData, out outDataBytes);
            if (!status)
                return false;

            status = Valnerio3Frame.TryParse(outDataBytes, out frame);
            if (!status)
                return false;

            status &= !frame.Options.Error;
            return status;
        }

        /// <summary>
        /// On failure, value becomes the error reply's Parameter if a frame parsed, and stays empty
        /// otherwise. On success it is the frame's OPC parameter value.
        /// </summary>
        public bool ReadObjectProperty(int index, string property, out string value)
        {
            value = String.Empty;

            Valnerio3Frame frame;
            bool status = ValnerioReadTransaction(index, property, out frame);
            if (!status)
            {
                if (frame != null) value = frame.Parameter;
                return false;
            }
            
            value = frame.OPCParameterVal();
            return true;
        }

        /// <summary>
        /// Whenever a frame parsed, value is replaced by the reply's Parameter in both outcomes. If
        /// nothing parsed, it keeps what the caller passed in.
        /// </summary>
        public bool SetObjectProperty(int index, string property, ref string value)
        {
            Valnerio3Frame frame;
            bool status = ValnerioSetTransaction(index, property, value, out frame);
            if (!status)
            {
                if (frame != null) value = frame.Parameter;
                return false;
            }

            value = frame.Parameter;
            return true;
        }

        /// <summary>
        /// Counts as connected only if a session opens, the object 1 name read succeeds, the reply
        /// comes from a slave and the name contains DEV. Exceptions give false, such as CopyTo
        /// throwing for a password longer than 16 bytes.
        /// </summary>
        public bool Connect()
        {
            bool connected = false;
            try
            {
                Valnerio3Frame returnFrame;
                
                if (RequestSession() && ValnerioReadTransaction(1, "NA", out returnFrame))
                    connected = (returnFrame.Sender == SenderCode.Slave) && (returnFrame.Parameter.Contains("DEV"));
            }
            catch (Exception)
            {
            }
            return connected;
        }

        /// <summary>
        /// Returns true at once when the held session is already Normal. Otherwise it requests a
        /// session and spins in 1 ms steps until it is accepted, rejected or timed out; on
        /// acceptance it sets a 250 ms sending timeout and the configured session timeout.
        /// </summary>
        private bool RequestSession()
        {
            // The manager is shared, so each transaction sets this device's key: its communication
            // password (up to 16 ASCII characters) zero-padded to the 16 bytes of AES-128.
            var key = new byte[16];
            Encoding.ASCII.GetBytes(_currentConnectionParameters.CommunicationPassword ?? string.Empty).CopyTo(key, 0);
            _racsManager.SetSecretKey(key);

            if (_sessionHandle == -1)
                _sessionHandle = _racsManager.GetSessionHandle(IPAddress.Parse(_currentConnectionParameters.IPAddress), _currentConnectionParameters.Port,
                                                               IPAddress.Parse(_currentConnectionParameters.IPAddress), _currentConnectionParameters.Port);
            else if (_racsManager.GetSessionState(_sessionHandle) == SessionState.Normal)
                return true;

            // Cleared before the request so that an outcome from an earlier session cannot end the
            // wait at once.
            _sessionAccepted = false;
            _sessionRejected = false;
            _sessionTimedout = false;
            _sessionReleased = false;

            _racsManager.RequestSession(_sessionHandle);
            // The loop has no time limit of its own; it relies on the manager raising one of the
            // three callbacks.
            while (!_sessionAccepted & !_sessionRejected & !_sessionTimedout)
                Thread.Sleep(1);

            if (_sessionTimedout | _sessionRejected)
                return false;

            // Applied only after a fresh acceptance; a reused Normal session keeps its earlier
            // config.
            var config = _racsManager.GetSessionConfig(_sessionHandle);
            config.SendingTimeout = 250;
            config.SessionTimeout = _currentConnectionParameters.CommunicationTimeout;
            _racsManager.SetSessionConfig(_sessionHandle, config);

            return true;
        }

        /// <summary>
        /// Groups a handle, host endpoint, byte queue and flags. IsValid holds only for a non-null
        /// session whose Handle equals the given handle.
        /// </summary>
        private class Session
        {
            public int Handle { get; set; }
            public bool Connected { get; set; }
            public IPEndPoint Host { get; set; }
            public ConcurrentQueue<byte[]> Buffer { get; set; }
            public bool Busy { get; set; }

            public static bool IsValid(Session session, int handle)
            {
                return session != null && session.Handle == handle;
            }
        }

        /// <summary>
        /// Logs which stage failed and the elapsed milliseconds. outDataBytes stays null on every
        /// failure.
        /// </summary>
        private bool Transaction(byte[] inDataBytes, out byte[] outDataBytes)
        {
            outDataBytes = null;

            var sw = new Stopwatch();
            sw.Start();

            _logger.Trace("QUEST: " + DebugArray(inDataBytes));

            if (!RequestSession())
            {
                sw.Stop();

                _logger.Trace("Transation failed (session) in " + sw.ElapsedMilliseconds + "ms");
                return false;
            }

            if (!Send(inDataBytes))
            {
                sw.Stop();

                _logger.Trace("Transation failed (send) in " + sw.ElapsedMilliseconds + "ms");
                return false;
            }

            if (!Receive(out outDataBytes))
            {
                sw.Stop();

                _logger.Trace("Transation failed (receive) in " + sw.ElapsedMilliseconds + "ms");
                return false;
            }

            sw.Stop();

            _logger.Trace("TRANS ANSW: " + DebugArray(outDataBytes));
            _logger.Trace("Transation passed in " + sw.ElapsedMilliseconds + "ms");

            return true;
        }

        private bool Receive(out byte[] outDataBytes)
        {
            // Polls every 10 ms. Only a reply sets _lastDataReceived, so a release or timeout ends
            // with false.
            while (!_dataReceived & !_sessionReleased & !_sessionTimedout)
                Thread.Sleep(10);

            if (_lastDataReceived == null)
            {
                outDataBytes = null;
                return false;
            }
            
            outDataBytes = _lastDataReceived;

            return true;
        }

        private bool Send(byte[] inDataBytes)
        {
            // All flags and the last reply are cleared before sending, so a stale reply is never
            // returned. _sessionReleased is cleared by RequestSession.
            _dataSendingDone = false;
            _dataSendingFailed = false;
            _dataReceived = false;
            _sessionTimedout = false;
            _lastDataReceived = null;

            // SendData only starts the send. Completion comes back through DataSendingDone or
            // DataSendingFailed, which the loop below polls.
            _racsManager.SendData(_sessionHandle, inDataBytes);

            while (!_dataSendingDone & !_dataSendingFailed & !_sessionReleased & !_sessionTimedout)
                Thread.Sleep(1);

            if (!_dataSendingDone)
            {
                _logger.Trace("SEND ERROR: ");
                if (_dataSendingFailed) _logger.Trace("_dataSendingFailed ");
                if (_sessionReleased) _logger.Trace("_sessionReleased ");
                if (_sessionTimedout) _logger.Trace("_sessionTimedout ");
                _logger.Trace(".");
            }

            // Only a confirmed completion counts, so a release or timeout during the send returns
            // false even without a failure callback.
            return _dataSendingDone;
        }

        /// <summary>
        /// Always returns true. The handle goes back to -1 only when the released callback arrives.
        /// </summary>
        public bool Disconnect()
        {
            _racsManager.ReleaseSession(_sessionHandle);
            return true;
        }

        /// <summary>
        /// True whenever a handle is held, even if that session is not in the Normal state.
        /// </summary>
        public bool IsConnected()
        {
            return _sessionHandle != -1; 
        }

        /// <summary>
        /// Printable bytes from 32 to 127 are written as characters, and all others as their
        /// decimal value in angle brackets. For example, bytes 65 and 13 give "A&lt;13&gt;".
        /// </summary>
        private string DebugArray(byte[] array)
        {
            var builder = new StringBuilder();

            for(int i=0; i< array.Length; i++)
            { 
                if (array[i] >=32 && array[i] < 128)
                    builder.Append((char)array[i]);
                else
                    builder.Append("<" + array[i] + ">");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Splits incoming data into frames. Data starting with '&gt;' holds length-prefixed
        /// frames, so '&gt;' 3 a b c '&gt;' 2 d e yields abc and then de. Data or a leftover tail
        /// not starting with '&gt;' is passed on whole as one frame. A prefix whose length byte or
        /// payload is cut short is dropped.
        /// </summary>
        private void DataReceived(int handle, byte[] data)
        {
            if (handle != _sessionHandle)
                return;

            byte[] remainingData = data;

            while (remainingData.Length > 0)
            {
                if (remainingData[0] != '>')
                {
                    DataFrameReceived(handle, remainingData);
                    return;
                }

                if (remainingData.Length < 2)
                    return;

                int dataLength = remainingData[1];
                if (remainingData.Length < 2 + dataLength)
                    return;

                byte[] frame = new byte[dataLength];
                Array.Copy(remainingData, 2, frame, 0, dataLength);
                DataFrameReceived(handle, frame);

                // The unread tail is copied to a new array and the loop repeats on it.
                byte[] newRemainingFrame = new byte[remainingData.Length - (2 + dataLength)];
                Array.Copy(remainingData, 2 + dataLength, newRemainingFrame, 0, remainingData.Length - (2 + dataLength));

                remainingData = newRemainingFrame;
            }
        }

        /// <summary>
        /// Runs on its own thread and waits 25 ms before raising the event.
        /// </summary>
        private void PropertyChanged(int objectIndex, string property, string value)
        {
            if (OnObjectPropertyChanged != null)
            {
                Thread.Sleep(25);
                OnObjectPropertyChanged(objectIndex, property, value);
            }
        }

        /// <summary>
        /// Accepts a parsed frame as the reply unless it is the E42 error form of a
        /// property-changed frame, or a property-changed frame for another object or property. Data
        /// that does not parse is only logged.
        /// </summary>
        private void DataFrameReceived(int handle, byte[] data)
        {
            if (handle != _sessionHandle)
                return;

            _logger.Trace("<Ans frame>: " + DebugArray(data) + "</Ans>");

            Valnerio3Frame frame;
            if (Valnerio3Frame.TryParse(data, out frame))
            {
                if (frame.Function == FunctionCode.ObjectPropertyChanged && frame.Options.Error && frame.Parameter == "E42")
                {
                    _logger.Trace(".E42");
                    return;
                }

                if (frame.Function == FunctionCode.ObjectPropertyChanged)
                {
                    // Parameter has the form index:property:value with a hex index, so "0A:SV:1"
                    // gives object 10, property SV and value "1". Replace strips only the prefix,
                    // so a value that contains colons stays whole.
                    string[] dataParts = frame.Parameter.Split(new[] {':'});
                    int objectIndex;
                    if (dataParts.Length < 2 ||
                        !int.TryParse(dataParts[0], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out objectIndex))
                    {
                        _logger.Trace(".parse error");
                        return;
                    }
                    string objectProperty = dataParts[1];
                    string newValue = frame.Parameter.Replace(dataParts[0] + ':' + dataParts[1] + ':', "");

                    // Raised on a new thread so the 25 ms wait and the handler do not hold up this
                    // callback. It is raised even when the frame is also the awaited reply.
                    if (objectProperty == "SV")
                    {
                        var thread = new Thread(() => PropertyChanged(objectIndex, objectProperty, newValue));
                        thread.Start();
                    }

                    // Such frames are notifications rather than the reply, so the waiting Receive
                    // keeps waiting.
                    if (objectIndex != _readParamObNo || objectProperty != _readParamProperty)
                    {
                        _logger.Trace(".OPC_other_object");
                        return;
                    }
                }

                // The data is stored before the flag that Receive polls for is set.
                _lastDataReceived = data;
                _dataReceived = true;
                _logger.Trace(".accepted");
            }
            else
                _logger.Trace(".parse error");
        }

        private void DataSendingDone(int handle)
        {
            if (handle != _sessionHandle)
                return;

            _dataSendingDone = true;
        }

        private void DataSendingFailed(int handle, int errorcode)
        {
            if (handle != _sessionHandle)
                return;

            _dataSendingFailed = true;
        }

        private void SessionAccepted(int handle)
        {
            if (handle != _sessionHandle)
                return;

            _sessionAccepted = true;
        }

        private void SessionRejected(int handle, int errorcode)
        {
            if (handle != _sessionHandle)
                return;

            // A rejected handle is removed, so the next request opens a new session.
            _racsManager.RemoveSession(handle);
            _sessionHandle = -1;
            _sessionRejected = true;
        }

        private void SessionReleased(int handle)
        {
            if (handle != _sessionHandle)
                return;

            // The flag is set before the handle goes, so a session requested once the handle is gone finds it
            // cleared by its request, not set afterwards.
            _racsManager.RemoveSession(handle);
            _sessionReleased = true;
            _sessionHandle = -1;
        }

        /// <summary>
        /// Sends a one-byte zero frame through Send, which clears the flags and waits for its
        /// outcome. Only then does it set _sessionTimedout, which ends a pending wait in
        /// RequestSession, Send or Receive.
        /// </summary>
        private void SessionTimeout(int handle)
        {
            if (handle != _sessionHandle)
                return;

            Send(new byte[1]);
            _sessionTimedout = true;
        }

        /// <summary>
        /// Answers a session request from the remote side. If no handle is held, the request is
        /// accepted and configured like an outgoing session; otherwise it is rejected with code 0.
        /// The request's endpoints are not compared with the configured address.
        /// </summary>
        private void SessionRequested(IPAddress gateip, ushort gateport, IPAddress remoteip, ushort remoteport, string name)
        {
            if (_sessionHandle == -1)
            {
                _sessionHandle = _racsManager.GetSessionHandle(gateip, gateport, remoteip, remoteport);
                _racsManager.AcceptSession(_sessionHandle);

                var config = _racsManager.GetSessionConfig(_sessionHandle);
                config.SendingTimeout = 250;
                config.SessionTimeout = _currentConnectionParameters.CommunicationTimeout;
                _racsManager.SetSessionConfig(_sessionHandle, config);
            }
            else
                _racsManager.RejectSession(gateip, gateport, remoteip, remoteport, 0);
        }

        private void ServerOnlineFound(IPAddress gateip, ushort gateport, IPAddress remoteip, ushort remoteport, string name, string remoteFirmware, List<string> list)
        {
            
        }

        /// <summary>
        /// The session itself is not released here.
        /// </summary>
        public void Dispose()
        {
            _racsManager.OnDataReceived       -= DataReceived;
            _racsManager.OnDataSendingDone    -= DataSendingDone;
            _racsManager.OnDataSendingFailed  -= DataSendingFailed;
            _racsManager.OnSessionAccepted    -= SessionAccepted;
            _racsManager.OnSessionRejected    -= SessionRejected;
            _racsManager.OnSessionReleased    -= SessionReleased;
            _racsManager.OnSessionRequested   -= SessionRequested;
            _racsManager.OnSessionTimeout     -= SessionTimeout;
            _racsManager.OnServerOnlineFound  -= ServerOnlineFound;
        }

        public event ObjectPropertyChangedEvent OnObjectPropertyChanged;
        public event ObjectDiscovered ObjectDiscovered;

    }
}
