/*
 * Event arguments carrying a read-only integer Progress and a Command string, both set once in the
 * constructor and never changed.
 */
using System;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
	public class FileProcessingProgressChangedEventArgs : EventArgs
	{
		private readonly int _progress;
		private readonly string _command;

		public FileProcessingProgressChangedEventArgs(int progress, string command)
		{
			_progress = progress;
			_command = command;
		}

		public int Progress
		{
			get { return _progress; }
		}

		public string Command
		{
			get { return _command; }
		}
	}
}
