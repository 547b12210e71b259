/*
 * Extension methods that give a DevExpress EditorButton an SVG image by handing its ImageOptions
 * to VisoSvgImageSetter, which does all the work. Three overloads pick the image by object code
 * plus command code, by object code alone, or by a RacsCommands value alone.
 */
namespace Dratara.Presentation.Components.Helpers;

using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.RACS.Client.WindowsForms._Tools;

public static class EditorButtonImageSetterExtension
{
    /// <summary>
    /// The command code is a raw short, unlike the overload that takes a RacsCommands value.
    /// </summary>
    public static void SetSvgImage(this EditorButton item, RacsSystemObjectCodes objectCode, short commandCode)
    {
        VisoSvgImageSetter.SetSvgImage(
            item.ImageOptions,
            objectCode,
            commandCode);
    }

    public static void SetSvgImage(this EditorButton item, RacsSystemObjectCodes objectCode)
    {
        VisoSvgImageSetter.SetSvgImage(
            item.ImageOptions,
            objectCode);
    }

    public static void SetSvgImage(this EditorButton item, RacsCommands commandCode)
    {
        VisoSvgImageSetter.SetSvgImage(
            item.ImageOptions,
            commandCode);
    }
}
