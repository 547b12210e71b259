/*
 * Controller kinds; the members carry no explicit numbers, so each takes its position (ACS 0,
 * Undefined 13, AccessFloorController 18), and reordering them changes those numbers.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessControllerType
    {
        ACS,
        AdvancedZoneController,
        ASC,
        DigitalSecurity,
        Invalid,
        KlocP,
        KoneIpIntegration,
        KoneLcp,
        MT520xF,
        NetScc,
        OfflineOpenSource,
        OnlineOpenSource,
        Racs32,
        Undefined,
        VirtualController,
        JaBus,
        R1000,
        /// <summary>
        /// AccessControllerTypeInfo counts Kone, KoneIpIntegration, KoneLcp and
        /// AccessFloorController as non-standard.
        /// </summary>
        Kone,
        AccessFloorController,
    }
}
