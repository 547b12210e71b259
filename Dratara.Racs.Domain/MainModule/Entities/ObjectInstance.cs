/*
 * Three instance names: Current is 0, Original 1 and Stored 2.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ObjectInstance
    {
        Current,
        Original,
        Stored,
    }
}
