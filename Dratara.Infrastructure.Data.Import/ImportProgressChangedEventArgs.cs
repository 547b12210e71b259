using System;

namespace Dratara.Infrastructure.Data.Import
{
    public delegate void ImportProgressChangedEventHandler(ImportProgressChangedEventArgs e);

    public class ImportProgressChangedEventArgs : EventArgs
    {
        public ImportProgressChangedEventArgs(int progressPercentage)
        {
            ProgressPercentage = progressPercentage;
        }

        /// <summary>
        /// How much of the command's objects is done, in percent.
        /// </summary>
        public int ProgressPercentage { get; }
    }
}
