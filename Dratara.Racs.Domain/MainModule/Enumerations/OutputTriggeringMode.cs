/*
 * An empty class: it declares no members or values.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public class OutputTriggeringMode
    {
    }
}
