/*
 * Declares the form that edits an asset type. FillControls shows the stored type and
 * FillTargetHireControllers loads the controller choices. The edited name, description and
 * controller are read back through getters, and events go to EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Formular za editovanje objekta
    /// </summary>
    
    public interface IAccessUserAssetTypeEditView : IEditView,
                                              IEditViewLocalizableElements,
                                              IAccessUserAssetTypeEditViewLocalizableElements
    {
        /// <summary>
        /// Odbijač događaja 
        /// </summary>
        
        IAccessUserAssetTypeEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Prikazuje objekat u njegovom trenutnom stanju
        /// </summary>
        /// <param name="assetType"></param>
        void FillControls(AccessUserAssetType assetType);

        /// <summary>
        /// The list items passed here are the choices for the byte returned by
        /// TargetHireController.
        /// </summary>
        void FillTargetHireControllers(IList<ListItem> targetHireControllers);

        #region Properties to get Asset
        string AssetTypeName { get;}
        string Description { get;}
        /// <summary>
        /// Returned as a byte, so the chosen value must fit in 0 to 255.
        /// </summary>
        byte TargetHireController { get; }
        #endregion
    }
}
