using System;
using System.Windows.Forms;

namespace DevExpress.Tests
{
    /// <summary>Shows controls on a real form (on the virtual display) for the time of a test.</summary>
    internal sealed class FormHost : IDisposable
    {
        public FormHost(params Control[] controls)
        {
            Form = new Form { Width = 640, Height = 480, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false };
            Form.Controls.AddRange(controls);
            Form.Show();
            Pump();
        }

        public Form Form { get; }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
