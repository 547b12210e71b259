/*
 * Lists the outcomes that a controller firmware update can report.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public enum ControllerUpdateFirmwareStatus
    {
        Unknown,
        Success,
        Error,
        /// <summary>
        /// Set explicitly to 4, so the number 3 has no name in this enum.
        /// </summary>
        InProgress = 4
    }
}
