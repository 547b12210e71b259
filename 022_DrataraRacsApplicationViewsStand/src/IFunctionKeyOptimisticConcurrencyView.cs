/*
 * Declares the optimistic concurrency view for function keys. FillControls receives three
 * instances of the same entity, named orginal, current and stored. The other Fill methods supply
 * device objects, function key types and press types so their values can be shown. The localizable
 * part holds grid column captions, plus a null text and a column caption for the embedded device
 * object editor.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IFunctionKeyOptimisticConcurrencyViewLocalizableElements
    {
        IFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(FunctionKey orginal, FunctionKey current, FunctionKey stored);
        void FillDeviceObjects(IList<DeviceObject> deviceObjects);
        /// <summary>
        /// Takes a concrete List, while the sibling Fill methods take IList.
        /// </summary>
        void FillFunctionKeyTypes(List<ListItem> intputTypes);
        void FillPressTypes(IList<ListItem> pressTypes);
    }

    public interface IFunctionKeyOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnTypeCaption { get; set; }
        string GridColumnDeviceObjectIdentifierCaption { get; set; }
        string GridColumnFunctionKeyNumberCaption { get; set; }
        string GridColumnActivityScheduleCaption { get; set; }
        string GridColumnBelongsToCaption { get; set; }
        string GridColumnIsMultifunctionCaption { get; set; }
        string GridColumnFunctionLimitCaption { get; set; }
        string GridColumnPressTypeCaption { get; set; }
        string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }
        string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }
    }
}
