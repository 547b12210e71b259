/*
 * Base for import commands: subclasses implement Execute and report through the shared events.
 * Work wrapped in SaveInvoke has its exceptions caught, logged and raised as Error events instead
 * of propagating, so one failing action does not end the import. NotifyProgress turns a processed
 * count into a whole percentage of ImportedObjectsCount.
 */
using System;
using System.Linq;
using System.Threading;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Import.Source;
using NLog;

namespace Dratara.Racs.Infrastructure.Import
{
    public abstract class BaseImport : IImportCommand
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        protected IRacsImportSource ImportSource;

        protected BaseImport(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException(nameof(serverProxy));
            }

            if (importSource == null)
            {
                throw new ArgumentNullException(nameof(importSource));
            }

            // The as-cast leaves ImportSource null when the given source does not implement
            // IRacsImportSource; only a null argument throws.
            ImportSource = importSource as IRacsImportSource;
        }

        public abstract void Execute(CancellationToken cancellationToken);

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;

        /// <summary>
        /// Divisor for NotifyProgress; it starts at 1, so progress can be computed before a real
        /// total is assigned.
        /// </summary>
        protected int ImportedObjectsCount = 1;

        public abstract ImportObjectType ImportObjectType { get; }

        protected void LogAndNotifyError(string errorText)
        {
            Logger.Error(errorText);

            NotifyError(errorText);
        }

        private void NotifyError(string errorText)
        {
            if (Error == null)
                return;

            Error(new ImportMessageEventArgs(errorText));
        }

        protected void NotifyProgress(int processedObjects)
        {
            if (ProgressChanged == null)
                return;

            // Integer arithmetic truncates, so 3 of 8 objects gives 300 / 8 = 37.
            var percentage = processedObjects * 100 / ImportedObjectsCount;
            ProgressChanged(new ImportProgressChangedEventArgs(percentage));
        }

        protected void SaveInvoke(Action action)
        {
            try
            {
                action();
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                string validationMessage = ex.ValidationResult.ValidationInformations.First().Message;
                string errorMessage = "{0}: {1}"
                    .FormatWith(Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);

                LogAndNotifyError(errorMessage);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }
    }
}
