/*
 * Internal set of four quality choices: three fixed levels plus Custom.
 */
namespace Dratara.Presentation.Components;

internal enum CadToPngQuality
{
    Low,
    Medium,
    High,
    Custom
}
