/*
 * Credential flag marking the toggle function inactive (0) or active (1).
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    public enum ToggleFunctionPrivileges
    {
        TOGGLE_FUNCTION_INACTIVE = 0,
        TOGGLE_FUNCTION_ACTIVE = 1
    }
}
