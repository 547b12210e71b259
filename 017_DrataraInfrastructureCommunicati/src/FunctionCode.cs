/*
 * Function byte values of a Valnerio3 frame, each the ASCII code of the digit noted beside it.
 */
namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public enum FunctionCode
    {
        SetObjectProperty = 49, // 1
        ReadObjectProperty = 51, // 3

        // Extended
        ObjectPropertyChanged = 53 // No response, 5
    }
}
