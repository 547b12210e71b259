// The plainest working form of the Integra terminal's details control, which no file holds: the first-commit alarm
// system terminal's details control (the same fields: ID, name, address, port, user code, description) under the
// member the Integra edit view reads.
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// An Integra terminal's fields: its ID, name, address, port, user code and description.
    /// </summary>
    public class IntegraVirtualTerminalDetailsControl : AlarmSystemVirtualTerminalDetailsControl
    {
        /// <summary>The terminal's address, as entered.</summary>
        public string Adderss
        {
            get { return Address; }
        }
    }
}
