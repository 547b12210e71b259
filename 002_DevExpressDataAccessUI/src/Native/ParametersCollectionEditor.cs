/*
 * Collection editor for a list of Parameter objects, labelling each list entry with its
 * parameter's Name.
 */
using System.Collections.Generic;
using DevExpress.Utils.UI;

namespace DevExpress.DataAccess.UI.Native {
    public class ParametersCollectionEditor : CollectionEditor {
        public ParametersCollectionEditor() : base(typeof(List<Parameter>)) { }

        protected override string GetItemName(object item, int index) {
            // The cast assumes every item is a Parameter; any other item type throws
            // InvalidCastException.
            return ((Parameter)item).Name;
        }
    }
}
