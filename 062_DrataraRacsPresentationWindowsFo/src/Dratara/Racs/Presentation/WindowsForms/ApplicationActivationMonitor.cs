using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// Tells the main window when the application becomes the active one again (one of its forms
    /// gets the focus after none had it), so that a flashing window stops flashing.
    /// </summary>
    public class ApplicationActivationMonitor
    {
        private readonly Timer _timer = new Timer { Interval = 250 };
        private bool _wasActivated;

        public ApplicationActivationMonitor()
        {
            _timer.Tick += TimerTick;
        }

        public event EventHandler ApplicationActivated;

        public void Start()
        {
            _wasActivated = ApplicationActivationInfo.IsActivated();
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }

        private void TimerTick(object sender, EventArgs e)
        {
            var isActivated = ApplicationActivationInfo.IsActivated();
            if (isActivated && !_wasActivated)
            {
                ApplicationActivated?.Invoke(this, EventArgs.Empty);
            }
            _wasActivated = isActivated;
        }
    }
}
