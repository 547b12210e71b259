/*
 * Single-member enum; AutomationPointInputs takes the default value 0.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DrataraAutomationPointObjectTypes
    {
        AutomationPointInputs,
    }
}
