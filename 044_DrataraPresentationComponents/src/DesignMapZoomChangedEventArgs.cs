/*
 * Event data carrying one zoom level, set at construction and read-only afterwards.
 */
using System;

namespace Dratara.Presentation.Components
{
	public class DesignMapZoomChangedEventArgs : EventArgs
	{
		
		#region Fields
		
		private readonly Double _zoomLevel;
		
		#endregion
		
		#region Constructors
		
		public DesignMapZoomChangedEventArgs(Double zoomLevel)
		{
			_zoomLevel = zoomLevel;
		}
		#endregion
		
		#region Properties
		
		public Double ZoomLevel
		{
			get { return _zoomLevel; }
		}
		#endregion
	}
}
