/*
 * Talks to one device over a serial port with request/reply frames and keeps the device's last
 * read properties and object list. Connect opens the port and confirms the device by reading
 * object 1's name. Every later transaction goes through Send, which writes a frame and blocks
 * until the DataReceived handler stores the reply in _received and signals _waiter, or until 1200
 * ms pass. UpdateDevice reads object 1 into the device properties, and Update then reads objects 2
 * to NumberOfObjects into GenericObjectView entries. Transactions need Connect first, because Send
 * writes to the port that Connect opens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication;
using Dratara.Infrastructure.Device;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Views
{
    public delegate void RsValnerioDeviceViewUpdateProgress(int currentStep, int maxSteps);


    public class RsValnerioDeviceView : IValnerioDeviceView
    {
        private readonly object _serialPortLock = new object();

        /// <summary>
        /// Set with an as cast, so it is null when the parameters passed in are another
        /// ConnectionParameters type. OpenSerialPort reads Port and BaudRate from it.
        /// </summary>
        protected readonly RSConnectionParameters CurrentConnectionParameters;
        private bool _connected;

        private SerialPort _serialPort;
        /// <summary>
        /// _waiter and _received are shared between Send on the caller's thread and
        /// SerialPortOnDataReceived on the serial port's event thread. Send resets both before each
        /// write.
        /// </summary>
        private ManualResetEvent _waiter;
        private byte[] _received;

        private bool _stop;


        /// <summary>
        /// Without the id overload, Id stays 0, and every frame built from Id addresses device 0.
        /// </summary>
        public RsValnerioDeviceView(ConnectionParameters connectionParameters)
        {
            ClassCode = ObjectClassCode.Device;
            Position = 0;
            Index = 0;
            Objects = new List<IValnerioObjectView>();
            CurrentConnectionParameters = connectionParameters as RSConnectionParameters;
        }

        public RsValnerioDeviceView(ConnectionParameters connectionParameters, byte id)
            : this(connectionParameters)
        {
            Id = id;
        }

        /// <summary>
        /// Copying the handler to a local before the null check keeps an unsubscribe between the
        /// check and the call from causing a null invocation.
        /// </summary>
        protected virtual void FireOnRsValnerioDeviceViewUpdate(int currentstep, int maxsteps)
        {
            RsValnerioDeviceViewUpdateProgress handler = OnRsValnerioDeviceViewUpdate;
            if (handler != null)
                handler(currentstep, maxsteps);
        }

        public byte Id { get; private set; }
        public ObjectClassCode ClassCode { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string DefaultFunction { get; private set; }
        public string ObjectType { get; private set; }
        public string Comment { get; private set; }
        public string StatVal { get; private set; }
        public string Reporting { get; private set; }
        public int Position { get; private set; }
        public int Index { get; private set; }
        public string Firmware { get; private set; }
        public string Hardware { get; private set; }
        public int NumberOfObjects { get; private set; }
        public string BaudRate { get; private set; }
        public string SerialNumber { get; private set; }
        public string ConfigIdentCode { get; private set; }
        public string DeviceIpPort { get; private set; }
        public List<IValnerioObjectView> Objects { get; private set; }

        public event ObjectPropertyChangedEvent OnObjectPropertyChanged;
        public event ObjectDiscovered ObjectDiscovered;
        public event RsValnerioDeviceViewUpdateProgress OnRsValnerioDeviceViewUpdate;
        
        /// <summary>
        /// Returns an empty array when there is no reply or the reply does not parse as a
        /// changed-objects frame. Otherwise it returns the frame's ChangedObjects.
        /// </summary>
        public byte[] AnythingChanged()
        {
           
            var aCValnerio3Frame = new AnythingChangedValnerio3Frame(Id);

            byte[] result;
            if (!Send(aCValnerio3Frame.FrameBytes, out result))
                return new byte[0];

            if (!AnythingChangedValnerio3Frame.TryParse(result, out aCValnerio3Frame))
                return new byte[0];

            return aCValnerio3Frame.ChangedObjects;
        }

        /// <summary>
        /// UpdateDevice runs first so that NumberOfObjects is current. Object 1 is the device
        /// itself, so the object list starts at index 2.
        /// </summary>
        public void Update()
        {
            UpdateDevice();
            // A new list replaces the old one instead of clearing it, so a list reference taken
            // before Update keeps its earlier entries.
            Objects = new List<IValnerioObjectView>();
            var properties = new[] { "NA", "DE", "DF", "OT", "CM", "SV" };

            // Total progress steps. With NumberOfObjects = 5, objects 2..5 give 4 × 6 = 24 steps,
            // and the reported step runs from 0 to 23. When NumberOfObjects is 1 or less, the loop
            // does not run.
            int maxStepCount = (NumberOfObjects - 1) * properties.Length;
            for (int objId = 2; objId <= NumberOfObjects; objId++)
            {
                string name = string.Empty;
                string description = string.Empty;
                string defaultFunction = string.Empty;
                string objectType = string.Empty;
                string comment = string.Empty;
                string reporting = string.Empty;
                string statVal = string.Empty;

                int position = 0;
               
                int progressStepCounter = 0;

                foreach (string prop in properties)
                {
                    // Flat step number across all objects. For example, objId 3 and its third
                    // property give (3 - 2) × 6 + 2 = 8.
                    int currentStepCounter = (objId - 2) * properties.Length + progressStepCounter;
                    progressStepCounter++;

                    FireOnRsValnerioDeviceViewUpdate(currentStepCounter,maxStepCount);
                    
                    Valnerio3Frame frame;
                    // The bool result is not used. A frame flagged as an error still has its
                    // Parameter stored, and only a null frame skips the property.
                    ValnerioReadTransaction(objId, prop, out frame);
                    if (frame == null)
                        continue;

                    switch (prop)
                    {
                        case "NA":
                            name = frame.Parameter;
                            // When the name contains a space, the text after the first space is
                            // parsed as hex into the position. For example, "X 1A" gives 26. A
                            // non-hex tail throws FormatException out of Update.
                            if (!name.Contains(" "))
                                break;

                            position = int.Parse(name.Substring(name.IndexOf(' ') + 1), NumberStyles.AllowHexSpecifier);
                            break;

                        case "DE":
                            description = frame.Parameter;
                            break;

                        case "DF":
                            defaultFunction = frame.Parameter;
                            break;

                        case "OT":
                            objectType = frame.Parameter;
                            break;

                        case "CM":
                            comment = frame.Parameter;
                            break;

                        case "RP":
                            reporting = frame.Parameter;
                            break;

                        case "SV":
                            statVal = frame.Parameter;
                            break;
                    }
                }

                // Object 1 is not added here, because the view itself carries the device-level
                // properties.
                var view = new GenericObjectView(ObjectClass.Parse(name), objId)
                               {
                                   Name = name,
                                   Description = description,
                                   DefaultFunction = defaultFunction,
                                   ObjectType = objectType,
                                   Comment = comment,
                                   Reporting = reporting,
                                   Position = position,
                                   StatVal = statVal
                               };

                Objects.Add(view);
            }
        }

        /// <summary>
        /// Reads each property of object 1 in turn, and each read is a separate Send. With no
        /// reply, the 14 reads can take about 14 × 1.2 s = 16.8 s.
        /// </summary>
        public void UpdateDevice()
        {
            var properties = new[] { "NA", "DE", "DF", "OT", "CM", "SV", "FI", "HA", "OB", "ID", "BR", "SN", "CC", "IP" };
            foreach (string prop in properties)
            {
                Valnerio3Frame frame;
                // A property whose read fails keeps its previous value, so a failed refresh can
                // leave old values mixed with new ones.
                ValnerioReadTransaction(1, prop, out frame);
                if (frame == null)
                    continue;

                switch (prop)
                {
                    case "NA":
                        Name = frame.Parameter;
                        break;

                    case "DE":
                        Description = frame.Parameter;
                        break;

                    case "DF":
                        DefaultFunction = frame.Parameter;
                        break;

                    case "OT":
                        ObjectType = frame.Parameter;
                        break;

                    case "CM":
                        Comment = frame.Parameter;
                        break;

                    case "SV":
                        StatVal = frame.Parameter;
                        break;

                    case "RP":
                        Reporting = frame.Parameter;
                        break;

                        case "FI":
                        Firmware = frame.Parameter;
                        break;

                    case "HA":
                        Hardware = frame.Parameter;
                        break;

                    case "OB":
                        // The object count arrives as hex, so "1F" gives 31. A non-hex reply
                        // throws FormatException, and properties later in the list are then not
                        // read.
                        NumberOfObjects = int.Parse(frame.Parameter, NumberStyles.AllowHexSpecifier);
                        break;

                    case "BR":
                        BaudRate = frame.Parameter;
                        break;

                    case "SN":
                        SerialNumber = frame.Parameter;
                        break;

                    case "CC":
                        ConfigIdentCode = frame.Parameter;
                        break;

                    case "IP":
                        DeviceIpPort = frame.Parameter;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns false when no reply arrives or the reply does not parse. It also returns false
        /// when the parsed frame has its error option set, and in that case the frame is still
        /// handed back so callers can read the device's reply parameter.
        /// </summary>
        private bool ValnerioReadTransaction(int objectNo, string property, out Valnerio3Frame frame)
        {
            frame = null;

            byte[] rawResponse;
            if (!Send(FrameFactory.CreateReadObjectPropertyFrame(Id, objectNo, property), out rawResponse))
                return false;

            if (!Valnerio3Frame.TryParse(rawResponse, out frame))
                return false;

            return !frame.Options.Error;
        }

        private bool ValnerioSetTransaction(int objectNo, string property, string value, out Valnerio3Frame frame)
        {
            frame = null;

            byte[] rawResponse;
            if (!Send(FrameFactory.CreateSetObjectPropertyFrame(Id, objectNo, property, value), out rawResponse))
                return false;

            if (!Valnerio3Frame.TryParse(rawResponse, out frame))
                return false;

            return !frame.Options.Error;
        }

        #region IValnerioDeviceView Members

        /// <summary>
        /// Device-level properties live on object 1, so this is ReadObjectProperty with index 1.
        /// </summary>
        public bool ReadDeviceProperty(string property, out string value)
        {
            value = string.Empty;

            Valnerio3Frame frame;
            if (!ValnerioReadTransaction(1, property, out frame))
            {
                // When a frame came back with its error option set, its Parameter is passed to the
                // caller even though the result is false.
                if (frame != null)
                    value = frame.Parameter;
                return false;
            }

            value = frame.Parameter;
            return true;
        }

        /// <summary>
        /// On return, value holds the device's reply parameter whenever a reply frame is available,
        /// not the value that was sent.
        /// </summary>
        public bool SetDeviceProperty(string property, ref string value)
        {
            Valnerio3Frame frame;
            if (!ValnerioSetTransaction(1, property, value, out frame))
            {
                if (frame != null)
                    value = frame.Parameter;

                return false;
            }

            value = frame.Parameter;
            return true;
        }

        #endregion

        #region IValnerioObjectView Members

        /// <summary>
        /// Reads property code property of object index. On failure, value is the reply's parameter
        /// if there is a frame, otherwise it stays empty.
        /// </summary>
        public bool ReadObjectProperty(int index, string property, out string value)
        {
            value = string.Empty;

            Valnerio3Frame frame;
            if (!ValnerioReadTransaction(index, property, out frame))
            {
                if (frame != null)
                    value = frame.Parameter;
                return false;
            }

            value = frame.Parameter;
            return true;
        }

        /// <summary>
        /// Writes value to object index and replaces value with the reply's parameter when a frame
        /// comes back.
        /// </summary>
        public bool SetObjectProperty(int index, string property, ref string value)
        {
            Valnerio3Frame frame;
            if (!ValnerioSetTransaction(index, property, value, out frame))
            {
                if (frame != null)
                    value = frame.Parameter;

                return false;
            }

            value = frame.Parameter;
            return true;
        }

        #endregion

        #region IRSCommunication Members

        /// <summary>
        /// Opening the port can throw if the port is missing or busy, and Connect does not catch
        /// that. The port stays open only when the probe succeeds.
        /// </summary>
        public bool Connect()
        {
            OpenSerialPort();

            _connected = false;

            byte[] rawReceived;
            Valnerio3Frame receivedFrame;
            if (!Send(FrameFactory.CreateReadObjectPropertyFrame(Id, 1, "NA"), out rawReceived) ||
                !Valnerio3Frame.TryParse(rawReceived, out receivedFrame))
            {
                CloseSerialPort();
                return false;
            }

            // Connected only when the reply comes from a slave and object 1's name contains "DEV".
            // Any other reply closes the port and returns false.
            _connected = receivedFrame.Sender == SenderCode.Slave &&
                         receivedFrame.Parameter.Contains("DEV");
            if (_connected)
                return true;

            CloseSerialPort();
            return false;
        }

        public bool Disconnect()
        {
            //Cleanup
            CloseSerialPort();
            // The assignment expression is the return value, so Disconnect always returns false.
            return _connected = false;
        }

        public bool IsConnected()
        {
            return _connected;
        }
        #endregion


        /// <summary>
        /// Each call creates a new wait handle and empties _received, so a timeout leaves a
        /// zero-length result and the method returns false. WaitOne's result is not checked;
        /// success depends only on receiving some bytes.
        /// </summary>
        private bool Send(byte[] dataToSend, out byte[] dataReceived)
        {
            _waiter = new ManualResetEvent(false);
            _received = new byte[0];
            _stop = false;

            _serialPort.Write(dataToSend, 0, dataToSend.Length);
            _waiter.WaitOne(1200);
            _stop = true;
            dataReceived = _received;
            return !(dataReceived.Length == 0);
        }

        /// <summary>
        /// Runs on the serial port's event thread. The 120 ms sleep gives the rest of the reply
        /// time to reach the input buffer, and then all buffered bytes are read in one go.
        /// </summary>
        private void SerialPortOnDataReceived(object sender, SerialDataReceivedEventArgs serialDataReceivedEventArgs)
        {
            if (!_serialPort.IsOpen)
                return;

            Thread.Sleep(120);
            try
            {
                _received = new byte[_serialPort.BytesToRead];

                _serialPort.Read(_received, 0, _received.Length);
            }
            catch (Exception)
            {
            }

            // The waiter is signalled even after a read exception, so Send returns right away with
            // whatever _received holds.
            _waiter.Set();
        }

        /// <summary>
        /// Removing the handler before Close keeps the event from running against a closed port.
        /// The method does nothing when the port was never opened or is already closed.
        /// </summary>
        private void CloseSerialPort()
        {
            if (_serialPort == null || !_serialPort.IsOpen)
                return;

            _serialPort.DataReceived -= SerialPortOnDataReceived;
            _serialPort.Close();
        }

        private void OpenSerialPort()
        {
            if (_serialPort != null && _serialPort.IsOpen)
                _serialPort.Close();

            // With 500 ms timeouts, a blocked Write in Send throws TimeoutException instead of
            // hanging.
            _serialPort = new SerialPort(CurrentConnectionParameters.Port,
                                         (int)CurrentConnectionParameters.BaudRate)
                              {
                                  ReadTimeout = 500,
                                  WriteTimeout = 500,
                              };
            _serialPort.DataReceived += SerialPortOnDataReceived;
            _serialPort.Open();
        }
    }
}
