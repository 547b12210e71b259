using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Add screen for a feeder; each input or output ID is null when nothing is picked, matching
    /// the combo box null texts.
    /// </summary>
    public interface IFeederAddView : IAddView, IFeederAddViewLocalizableElements
    {
        /// <summary>
        /// IFeederAddViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IFeederAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Serves to set default data.
        /// </summary>
        /// <param name="feeder"></param>
        void SetDefaultValues(Feeder feeder);

        /// <summary>
        /// Fills the Products.
        /// </summary>
        /// <param name="products"></param>
        void FillProducts(IList<Product> products);

        /// <summary>
        /// Fills the Inputs.
        /// </summary>
        /// <param name="inputs"></param>
        void FillInputs(IList<DeviceObject> inputs);

        /// <summary>
        /// Fills the Outputs.
        /// </summary>
        /// <param name="outputs"></param>
        void FillOutputs(IList<DeviceObject> outputs);

        /// <summary>
        /// Fills the FunctionKeyCodes.
        /// </summary>
        /// <param name="alreadyUsedFunctionKeys"></param>
        void FillFunctionKeyCodes(int[] alreadyUsedFunctionKeys);

        #region Properties

        /// <summary>
        /// Gets the FeederName.
        /// </summary>
        string FeederName { get; }

        /// <summary>
        /// Gets the ProductID.
        /// </summary>
        int? ProductID { get; }

        /// <summary>
        /// Gets the OrderInputID.
        /// </summary>
        int? OrderInputID { get; }

        /// <summary>
        /// Gets the OrderFunctionKey.
        /// </summary>
        int? OrderFunctionKey { get; }

        /// <summary>
        /// Gets the ReleaseOutputID.
        /// </summary>
        int? ReleaseOutputID { get; }

        /// <summary>
        /// Gets the FailureInputID.
        /// </summary>
        int? FailureInputID { get; }

        /// <summary>
        /// Gets the ReadyInputID.
        /// </summary>
        int? ReadyInputID { get; }

        /// <summary>
        /// Gets the Description.
        /// </summary>
        string Description { get; }

        #endregion
    }
}
