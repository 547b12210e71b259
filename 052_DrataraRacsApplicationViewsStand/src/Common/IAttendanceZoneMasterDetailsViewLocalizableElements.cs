/*
 * Write-only captions for the master-details view: the two group headers and the four tab titles.
 */
using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneMasterDetailsViewLocalizableElements
    {
        #region Properties

        String ListGroupHeaderText { set; }

        String DetailsGroupHeaderText { set; }

        String TabDetailsText { set; }

        String TabEntryPointsText { set; }

        String TabExitPointsText { set; }

        String TabOrganizationsText { set; }

        #endregion
    }
}
