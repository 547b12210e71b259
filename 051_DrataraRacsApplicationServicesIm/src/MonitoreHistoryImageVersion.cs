/*
 * Defines Monitore as 0 and History as 1; an unset value equals Monitore.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum MonitoreHistoryImageVersion
    {
        Monitore,
        History
    }
}
