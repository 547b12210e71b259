/*
 * Edits a stored feeder and holds helpers that the feeder add dialog also uses. GetDeviceObjects
 * returns the device objects of a terminal's device, and GetUsedFunctionKeys returns the order
 * keys taken by the terminal's other feeders. Describe turns the feeder's IDs into the names its
 * row shows. FillControls loads the choice lists before the feeder's own values, and ReadControls
 * copies the dialog back and then calls Describe so those names follow the new IDs.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a POS terminal's feeder: its product, the inputs and the output of the
    /// terminal's device it is ordered, released and watched through, and its order key (one no other
    /// feeder of the terminal uses).
    /// </summary>
    [ViewPresenter]
    public class FeederEditViewPresenter : EntityEditViewPresenter<IFeederEditView, Feeder>, IFeederEditViewPresenter, IFeederEditViewEvents
    {
        public FeederEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectCodes.Feeder;

        /// <summary>The terminal's device objects of the kind.</summary>
        internal static IList<DeviceObject> GetDeviceObjects(IServerProxy serverProxy, PosTerminal posTerminal, DeviceObjectKind kind)
        {
            // A null terminal, or a terminal without a device, yields an empty list without
            // calling the device service. The kind goes to the service as a byte.
            return posTerminal?.DeviceID == null
                ? new List<DeviceObject>()
                : serverProxy.GetService<IDeviceService>().GetDeviceObjectsByDeviceId(posTerminal.DeviceID.Value, (byte)kind);
        }

        /// <summary>The order keys the terminal's other feeders use.</summary>
        internal static int[] GetUsedFunctionKeys(IPosTerminalProxyService posTerminals, int posTerminalId, int feederId)
        {
            // Feeders without a key are skipped, and duplicate keys are kept. For example, with
            // feeder 1 on key 112, feeder 2 on no key and feeder 3 on key 113, asking for feeder 3
            // gives [112].
            return posTerminals.GetFeeders(posTerminalId).Where(f => f.ID != feederId && f.OrderFunctionKey.HasValue)
                .Select(f => f.OrderFunctionKey.Value).ToArray();
        }

        protected override Feeder GetEntity(int id)
        {
            return GetProxyService<IPosTerminalProxyService>().GetFeederById(id);
        }

        protected override void FillControls(Feeder feeder)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var posTerminals = GetProxyService<IPosTerminalProxyService>();
            // The terminal is read once and used for both the input and the output list.
            var posTerminal = posTerminals.GetById(feeder.PosTerminalID);
            DialogView.FillProducts(GetProxyService<IProductProxyService>().GetAll());
            DialogView.FillInputs(GetDeviceObjects(serverProxy, posTerminal, DeviceObjectKind.In));
            DialogView.FillOutputs(GetDeviceObjects(serverProxy, posTerminal, DeviceObjectKind.Out));
            // The edited feeder's own ID is excluded, so its current key is not reported as used.
            DialogView.FillFunctionKeyCodes(GetUsedFunctionKeys(posTerminals, feeder.PosTerminalID, feeder.ID));
            DialogView.FillControls(feeder);
        }

        protected override void ReadControls(Feeder feeder)
        {
            feeder.Name = DialogView.FeederName;
            feeder.ProductID = DialogView.ProductID;
            feeder.OrderInputID = DialogView.OrderInputID;
            feeder.OrderFunctionKey = DialogView.OrderFunctionKey;
            feeder.ReleaseOutputID = DialogView.ReleaseOutputID;
            feeder.FailureInputID = DialogView.FailureInputID;
            feeder.ReadyInputID = DialogView.ReadyInputID;
            feeder.Description = DialogView.Description;
            // Describe runs last, after all IDs are read, so the names match the new selections.
            Describe(Services.GetService<IServerProxy>(), feeder);
        }

        /// <summary>The names the feeder's row shows: its product's, its lines' (as their look-ups show them) and its order key's.</summary>
        internal static void Describe(IServerProxy serverProxy, Feeder feeder)
        {
            var devices = serverProxy.GetService<IDeviceService>();
            // A null ID, or an ID the device service does not find, gives a null name.
            string Line(int? id) => id.HasValue ? devices.GetDeviceObjectById(id.Value)?.DisplayDescription : null;
            // The product follows the same rule: no ID, or no such product, gives null.
            feeder.ProductDisplayName = feeder.ProductID.HasValue ? serverProxy.GetService<IProductProxyService>().GetById(feeder.ProductID.Value)?.Name : null;
            feeder.OrderInputDisplayName = Line(feeder.OrderInputID);
            feeder.ReleaseOutputDisplayName = Line(feeder.ReleaseOutputID);
            feeder.FailureInputDisplayName = Line(feeder.FailureInputID);
            feeder.ReadyInputDisplayName = Line(feeder.ReadyInputID);
            // Enum.ToString gives the KeyCodes member name, or the number as text when no member
            // has that value.
            feeder.OrderFunctionKeyName = feeder.OrderFunctionKey.HasValue ? ((KeyCodes)feeder.OrderFunctionKey.Value).ToString() : null;
        }

        protected override void UpdateEntity(Feeder original, Feeder modified, bool clientWins)
        {
            // The original feeder, the modified feeder and clientWins go to the proxy as given.
            GetProxyService<IPosTerminalProxyService>().UpdateFeeder(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }
    }
}
