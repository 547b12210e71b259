using System;
using System.Windows.Forms;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a basic Cameo control that is similar to VMS logical tree item's view
	/// </summary>
	public interface ICameoControl
    {
		/// <summary>
		/// Returns control visible in application
		/// </summary>
		Control UIControl();

		/// <summary>
		/// Current content state of the Cameo control.
		/// </summary>
		ContentState ContentState { get; }

		/// <summary>
		/// Occurs when content state has changed.
		/// </summary>
		event EventHandler<ContentStateChangedEventArgs> ContentStateChanged;
	}
}
