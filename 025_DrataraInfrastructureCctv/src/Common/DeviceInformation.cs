namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The device information
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// The model
        /// </summary>
        private readonly string _model;
        /// <summary>
        /// The firmware version
        /// </summary>
        private readonly string _firmwareVersion;
        /// <summary>
        /// The serial number
        /// </summary>
        private readonly string _serialNumber;
        /// <summary>
        /// The hardware identifier
        /// </summary>
        private readonly string _hardwareId;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformation"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="hardwareId">The hardware identifier.</param>
        public DeviceInformation(string model, string firmwareVersion, string serialNumber, string hardwareId)
        {
            // Values are stored as given. Null or empty strings are not rejected.
            _model = model;
            _firmwareVersion = firmwareVersion;
            _serialNumber = serialNumber;
            _hardwareId = hardwareId;
        }

        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public string Model
        {
            get { return _model; }
        }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        /// <value>
        /// The firmware version.
        /// </value>
        public string FirmwareVersion
        {
            get { return _firmwareVersion; }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber
        {
            get { return _serialNumber; }
        }

        /// <summary>
        /// Gets the hardware identifier.
        /// </summary>
        /// <value>
        /// The hardware identifier.
        /// </value>
        public string HardwareId
        {
            get { return _hardwareId; }
        }
    }
}
