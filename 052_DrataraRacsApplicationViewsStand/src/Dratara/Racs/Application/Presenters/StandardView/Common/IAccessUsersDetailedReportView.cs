/*
 * Declares a detailed report dialog on access users. The caller fills in users with their rights,
 * object types, custom fields, groups, credentials and operators. The view then exports or
 * previews the report.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IAccessUsersDetailedReportView : IDialog, IAccessUsersDetailedReportViewLocalizableElements
    {
        IAccessUsersDetailedReportViewEvents EventsHandler { get; set; }
        void FillControls(List<AccessUserPersonWithRightsViewData> usersWithData);
        void FillTypes(IList<SystemObject> objectTypes, IList<ListItem> types);
        void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);
        void FillGroups(List<AccessUserGroup> userGroups);
        void FillAccessCredentials(List<AccessCredential> credentials);
        void FillOperators(List<Operator> operators);

        /// <summary>
        /// Layouts travel as byte arrays; the flag picks the master view layout, and SetLayout
        /// takes what GetLayout returned.
        /// </summary>
        byte[] GetLayout(bool isMasterViewLayout = false);
        void SetLayout(byte[] layout, bool isMasterViewLayout = false);
        void CollapseDetails();

        /// <summary>
        /// exportFormat and path choose the output; the four text arguments match those that
        /// ShowPrintPreviev takes.
        /// </summary>
        void ExportData(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText,
            string exportFormat, string path);
        void ShowPrintPreviev(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText);
    }
}
