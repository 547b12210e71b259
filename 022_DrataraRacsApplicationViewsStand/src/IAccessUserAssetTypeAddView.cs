/*
 * Declares a form that adds an asset type. SetDefaultValues and FillTargetHireControllers prepare
 * the form. The name, description and target hire controller are read back through getters, and
 * the controller comes back as a byte.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeAddView : IAddView,
                                              IAddViewLocalizableElements,
                                              IAccessUserAssetTypeAddViewLocalizableElements
    {
        IAccessUserAssetTypeAddViewEvents EventsHandler{get; set;}
        void FillTargetHireControllers(IList<ListItem> targetHireControllers);

        void SetDefaultValues(AccessUserAssetType assetType);
        #region Properties to get Asset
        string AssetTypeName { get;}
        string Description { get;}
        byte TargetHireController { get; }

        #endregion
    }
}
