/*
 * Builds the tree node that groups the fire protection system zones of a virtual terminal, with
 * one child node for each zone. GetNodeDataFromDatasource reads the parent terminal id from the
 * view, loads that terminal's zones through the server proxy and caches them in _zones.
 * GetChildNodesDataFromDatasource reads that cache, so the node data must be loaded first. Each
 * zone child also carries the number of inputs in that zone, fetched from the server one zone at a
 * time. Both methods catch any exception, keep it in LastException and return Error, and Missing
 * zones get the fault icon, italic strikeout text and the invalid element color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootFireProtectionSystemZonesTreeNodeViewPresenter : RootFireProtectionSystemObjectsTreeNodeViewPresenter<IRootFireProtectionSystemZonesTreeNodeView>,
        IRootFireProtectionSystemZonesTreeNodeViewPresenter, IRootFireProtectionSystemZonesTreeNodeViewEvents
    {
        /// <summary>
        /// Key of the fault icon in _usedNodeImages; child nodes of Missing zones use it as their
        /// image key.
        /// </summary>
        private const string FIRE_PROTECTION_SYSTEM_ZONE_MISSED_IMAGE_KEY = "error_circle";
        private const string FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY = "fire_protection_system_zone";

        /// <summary>
        /// Built once in the constructor from the fault icon and the raster image for the zone
        /// object code, each stored under the key that nodes name in ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by GetNodeDataFromDatasource and read by GetChildNodesDataFromDatasource. It is null
        /// before the first node data load, and the child load reports the resulting exception as
        /// Error.
        /// </summary>
        private IList<FireProtectionSystemZone> _zones;

        public RootFireProtectionSystemZonesTreeNodeViewPresenter(IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] { new TreeNodeImage { Image = GetSystemImageService().GetSpecialImage(SpecialImage.FaultGlobalIcon), Key = FIRE_PROTECTION_SYSTEM_ZONE_MISSED_IMAGE_KEY },
                new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage((short)Code.FireProtectionSystemZone ), Key = FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY } };
        }

        #region RootTreeNodeViewPresenter overrides

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // This happens inside the try, so a failing cast or server call returns Error with
                // the exception kept in LastException.
                int parentNodeId = (int)View.GetParentNodeId();

                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                IFireProtectionSystemVirtualTerminalProxyService virtualTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                _zones = virtualTerminalService.GetZonesByTerminalId(parentNodeId);

                // ChildNodesCount is the number of zones loaded. Id is null, and ParentIdentity
                // links the group node to its terminal.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FireProtectionSystemZonePlural,
                    ChildNodesCount = _zones.Count,
                    Id = null,
                    ImageKey = FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IRootFireProtectionSystemZonesTreeNodeView),
                    ParentIdentity = parentNodeId
                };
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }

            return GetDataFromDatasourceResult.OK;
        }

        /// <summary>
        /// Left empty, so a request to add a child to this group node does nothing.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // The service is fetched once here and reused for every per-zone input query
                // below.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                IFireProtectionSystemVirtualTerminalProxyService virtualTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

                List<TreeNodeData> childNodesData = new List<TreeNodeData>();

                foreach (FireProtectionSystemZone zone in _zones)
                {
                    // This makes one server call per zone. A terminal with 3 zones costs 1 call
                    // for the zones in GetNodeDataFromDatasource plus 3 calls here, and an
                    // exception from any of them ends the whole load with Error.
                    IList<FireProtectionSystemInput> inputs = virtualTerminalService.GetInputsByZoneId(zone.ID);

                    // Unlike the input and output children, a zone child reports its own child
                    // count, taken from inputs.Count. A Missing zone gets error_circle, Italic |
                    // Strikeout and the invalid element color with both Use flags true. Other
                    // zones get the zone icon, a regular font and black, with both flags false.
                    childNodesData.Add(new TreeNodeData
                    {
                        Caption = zone.UserFriendlyName,
                        ChildNodesCount = inputs.Count,
                        Id = zone.ID,
                        ImageKey = zone.SynchronizationState == SynchronizationState.Missing ?
                            FIRE_PROTECTION_SYSTEM_ZONE_MISSED_IMAGE_KEY : FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY,

                        UseFontStyle = zone.SynchronizationState == SynchronizationState.Missing,
                        FontStyle = zone.SynchronizationState == SynchronizationState.Missing ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,

                        UseForeColor = zone.SynchronizationState == SynchronizationState.Missing,
                        ForeColor = zone.SynchronizationState == SynchronizationState.Missing ?
                            RacsSystemColors.GetFor(MiscColors.InvalidElement) : Color.Black,

                        ViewType = typeof(IFireProtectionSystemZoneTreeNodeView)
                    });

                    ChildNodesData = childNodesData.ToArray();
                }
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }

            return GetDataFromDatasourceResult.OK;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Narrows View to the zones view. The getter casts, so a base view of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IRootFireProtectionSystemZonesTreeNodeView View
        {
            get
            {
                return (IRootFireProtectionSystemZonesTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// The zone object code, which the constructor also uses to load this node's raster image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)Code.FireProtectionSystemZone; }
        }

        #endregion
    }
}
