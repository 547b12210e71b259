/*
 * Gives importer subclasses one way to report an error: the text is written to an NLog logger at
 * Error level and then passed to a callback supplied by the caller.
 */
using System;
using NLog;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// Базовый класс для импортеров объетов по которым вычисляется назначение прав на объекты
    /// </summary>
    abstract class AssignedObjectsImporter
    {
        private readonly Action<string> NotifyError;
        private readonly Logger _logger;
        protected AssignedObjectsImporter(Action<string> notifyErrorAction, Logger logger)
        {
            NotifyError = notifyErrorAction;
            _logger = logger;
        }

        protected void LogAndNotifyError(string errorText)
        {
            // The log write comes before the callback, so the message is recorded even if the
            // callback throws.
            LogError(errorText);
            NotifyError(errorText);
        }

        private void LogError(string errorText)
        {
            _logger.Error(errorText);
        }
    }
}
