/*
 * Extension methods that give a DevExpress RepositoryItemDateEdit an SVG image through
 * VisoSvgImageSetter. They mirror the EditorButton helpers, but they pass ContextImageOptions
 * rather than ImageOptions, so the image lands in the date editor's context image. There are three
 * overloads: by object code plus command code, by object code alone, or by command alone.
 */
namespace Dratara.Presentation.Components.Helpers;

using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.RACS.Client.WindowsForms._Tools;

public static class RepositoryItemDateEditImageSetterExtension
{
    public static void SetSvgImage(this RepositoryItemDateEdit item, RacsSystemObjectCodes objectCode, short commandCode)
    {
        VisoSvgImageSetter.SetSvgImage(
            item.ContextImageOptions,
            objectCode,
            commandCode);
    }

    public static void SetSvgImage(this RepositoryItemDateEdit item, RacsSystemObjectCodes objectCode)
    {
        VisoSvgImageSetter.SetSvgImage(
            item.ContextImageOptions,
            objectCode);
    }

    public static void SetSvgImage(this RepositoryItemDateEdit item, RacsCommands commandCode)
    {
        VisoSvgImageSetter.SetSvgImage(
            item.ContextImageOptions,
            commandCode);
    }
}
