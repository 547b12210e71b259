using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// The configuration the configuration tools work on at the moment, and the one it started
    /// from. Every view showing it listens to <see cref="ConfigurationChanged"/>.
    /// </summary>
    public class CurrentConfiguration
    {
        public static readonly CurrentConfiguration Instance = new CurrentConfiguration();

        private IConfiguration _current;

        private CurrentConfiguration()
        {
        }

        /// <summary>
        /// The configuration as it was read or loaded, before any edit.
        /// </summary>
        public IConfiguration Original { get; set; }

        /// <summary>
        /// Setting it (from a file, the device, the defaults or a view) tells every listener.
        /// </summary>
        public IConfiguration Current
        {
            get { return _current; }
            set
            {
                _current = value;
                ConfigurationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ConfigurationChanged;
    }
}
