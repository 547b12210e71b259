/*
 * Texts group for the alarm zone output conflict dialog; it declares no members of its own.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneOutputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
