/*
 * Event arguments carrying one read-only integer Progress value, fixed when the object is
 * constructed.
 */
using System;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
	public class FileTransferProgressChangedEventArgs : EventArgs
	{
		private readonly int _progress;

		public FileTransferProgressChangedEventArgs(int progress)
		{
			_progress = progress;
		}

		public int Progress
		{
			get { return _progress; }
		}
	}
}
