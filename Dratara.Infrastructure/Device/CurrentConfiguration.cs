using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// The configuration the configuration tools work on: the one last read (Original) and the one
    /// being edited (Current). Setting Current tells every view through ConfigurationChanged.
    /// </summary>
    public class CurrentConfiguration
    {
        public static readonly CurrentConfiguration Instance = new CurrentConfiguration();

        private IConfiguration _current;

        private CurrentConfiguration()
        {
        }

        public event EventHandler ConfigurationChanged;

        public IConfiguration Original { get; set; }

        public IConfiguration Current
        {
            get { return _current; }
            set
            {
                _current = value;
                ConfigurationChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
