using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for the <see cref="ICameoControl.ContentStateChanged"/> event.
	/// </summary>
	public class ContentStateChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ContentStateChangedEventArgs">ContentStateChangedEventArgs</see> class.
		/// </summary>
		/// <param name="contentState">Changed content state.</param>
		public ContentStateChangedEventArgs(ContentState contentState)
		{
			// The state is stored unchecked and the setter is private, so handlers see one fixed
			// value per event.
			this.ContentState = contentState;
		}

		/// <summary>
		/// Gets the changed content state.
		/// </summary>
		public ContentState ContentState { get; private set; }
	}
}
