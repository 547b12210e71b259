/*
 * Event arguments carrying one read-only integer Progress value, set once in the constructor.
 */
using System;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
	public class EventLogReadProgressChangedEventArgs : EventArgs
	{
		private readonly int _progress;

		public EventLogReadProgressChangedEventArgs(int progress)
		{
			_progress = progress;
		}

		public int Progress
		{
			get { return _progress; }
		}
	}
}
