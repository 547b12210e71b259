/*
 * Builds an access point from imported data in two steps. The base mapper copies the values first.
 * Then each of the five logging-option properties is set to an object built by MapLoggingOptions,
 * so a reading whose options block is absent still gets a default-valued object rather than null.
 */
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access point's values onto a new access point, each reading's logging options
    /// onto new logging options (the import sets their objects and parameters).
    /// </summary>
    public class AccessPointMapper : DataMapper<AccessPointData, AccessPoint>, IAccessPointMapper
    {
        public override AccessPoint Map(AccessPointData data)
        {
            var accessPoint = base.Map(data);
            // For null data the five assignments are skipped, and the caller receives whatever
            // base.Map returned for null.
            if (data != null)
            {
                accessPoint.CardInsertedLoggingOptions = MapLoggingOptions(data.CardInsertedLoggingOptions);
                accessPoint.CardRemovedLoggingOptions = MapLoggingOptions(data.CardRemovedLoggingOptions);
                accessPoint.DoubleUseOfCredentialLoggingOptions = MapLoggingOptions(data.DoubleUseOfCredentialLoggingOptions);
                accessPoint.ExtendedCardReadLoggingOptions = MapLoggingOptions(data.ExtendedCardReadLoggingOptions);
                accessPoint.ShortCardReadLoggingOptions = MapLoggingOptions(data.ShortCardReadLoggingOptions);
            }
            return accessPoint;
        }

        private static AccessPointLoggingOptions MapLoggingOptions(AccessPointLoggingOptionsData data)
        {
            // The object is created even for null input, so the property it is assigned to is
            // never left null by this mapper.
            var options = new AccessPointLoggingOptions();
            if (data != null)
                CopyValues(data, options, null);
            return options;
        }
    }
}
