/*
 * Lists function keys in an eight-column grid built from field name and caption pairs and filled
 * by FillControls with whole arrays. Press type values are named through the list items the
 * presenter passes to FillPressTypes.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The function keys in their plainest form: name, key, press type (named by the filled list), what they belong
    /// to, their schedule and limit, description.
    /// </summary>
    public class FunctionKeyListView : PlainEntityListView<FunctionKey>, IFunctionKeyListView
    {
        /// <summary>
        /// Pairs of bound property then default caption. The key, belongs-to and schedule columns
        /// bind display and name properties of the entity.
        /// </summary>
        public FunctionKeyListView()
            : base("Name", "Name", "DisplayKeyCode", "Key", "PressType", "Press type", "BelongsToName", "Belongs to",
                "ActivityScheduleName", "Activity schedule", "IsMultifunction", "Multifunction", "FunctionLimit", "Function limit",
                "Description", "Description")
        {
        }

        public new IFunctionKeyListViewEvents EventsHandler
        {
            get => base.EventsHandler as IFunctionKeyListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnDeviceObjectCaption { get; set; }
        public string GridColumnFunctionKeyNumberCaption { get; set; }
        public string GridColumnActivityScheduleCaption { get; set; }
        public string GridColumnBelongsToCaption { get; set; }
        public string GridColumnIsMultifunctionCaption { get; set; }
        public string GridColumnFunctionLimitCaption { get; set; }
        public string GridColumnPressTypeCaption { get; set; }
        public string GridColumnUsagesCaption { get; set; }

        public void FillControls(FunctionKey[] functionKeys)
        {
            Fill(functionKeys);
        }

        /// <summary>
        /// Must use the same "PressType" field name as the constructor's column.
        /// </summary>
        public void FillPressTypes(IList<ListItem> pressTypes)
        {
            SetNames("PressType", pressTypes);
        }
    }
}
