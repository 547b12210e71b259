/*
 * Carries one text message for the import commands' Info, Warning and Error events.
 */
using System;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Handlers receive only the event arguments, with no sender.
    /// </summary>
    public delegate void ImportMessageEventHandler(ImportMessageEventArgs e);

    public class ImportMessageEventArgs : EventArgs
    {
        public ImportMessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }
}
