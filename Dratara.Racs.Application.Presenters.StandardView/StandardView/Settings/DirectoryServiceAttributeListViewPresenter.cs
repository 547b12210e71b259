/*
 * List of directory service attributes, loaded and deleted through their proxy service. It also
 * builds two choice lists that the add and details presenters read as static properties. Before
 * the rows are shown, the custom field list and the attribute code list are filled so the rows can
 * be displayed against them. The add dialog it opens gets no run parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The directory service attributes, each read into a person's attribute or a custom field.</summary>
    [ViewPresenter]
    public class DirectoryServiceAttributeListViewPresenter : EntityListViewPresenter<IDirectoryServiceAttributeListView, DirectoryServiceAttribute>,
        IDirectoryServiceAttributeListViewEvents
    {
        public DirectoryServiceAttributeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The same code as the add, details and master-details presenters of this entity.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceAttribute;

        /// <summary>The person's attributes an attribute is read into.</summary>
        internal static IList<ListItem> RacsAttributeCodes
        {
            get
            {
                // One item per RacsAttributeName member: ID and Value hold its number, Name its
                // name, so a member numbered 2 gives ID 2 and Value "2". A new list is built on
                // each access.
                return Enum.GetValues(typeof(RacsAttributeName)).Cast<RacsAttributeName>()
                    .Select(a => new ListItem { ID = (int)a, Name = a.ToString(), Value = ((int)a).ToString() }).ToList();
            }
        }

        /// <summary>The kinds of attribute the dialogs switch between: a person's attribute (0) or a custom field (1).</summary>
        internal static IList<ListItem> AttributeTypes
        {
            // These items set ListID, not ID or Value, so views tell the two types apart by
            // ListID. A new list is built on each access.
            get { return new List<ListItem> { new ListItem { ListID = 0, Name = "Racs attribute" }, new ListItem { ListID = 1, Name = "Custom field" } }; }
        }

        private IDirectoryServiceAttributeProxyService Service
        {
            // Resolved anew on every access.
            get { return GetProxyService<IDirectoryServiceAttributeProxyService>(); }
        }

        protected override IEnumerable<DirectoryServiceAttribute> GetEntities()
        {
            return Service.GetAll();
        }

        protected override DirectoryServiceAttribute GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(DirectoryServiceAttribute[] entities)
        {
            // Both lists are filled before the rows, and custom field definitions are fetched from
            // the server on each fill.
            ListView.FillCustomFields(GetProxyService<ICustomFieldDefinitionProxyService>().GetAllListItems());
            ListView.FillRacsAttributeCodes(RacsAttributeCodes);
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(DirectoryServiceAttribute entity)
        {
            // The two false arguments are passed to the service as they stand.
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // Null run parameters, unlike the children built by the master-details presenter,
            // which get ViewRunParameters.
            return new DirectoryServiceAttributeAddViewPresenter(Services, null);
        }
    }
}
