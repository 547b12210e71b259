/*
 * Collection editor for a List<FilterInfo> that labels every item with the same fixed text
 * "filter", whatever its content or index.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using DevExpress.Utils.UI;
    using System.Collections.Generic;
    using DevExpress.DataAccess.Native.Data;

    public class FilterInfosCollectionEditor : CollectionEditor {
        public FilterInfosCollectionEditor() : base(typeof(List<FilterInfo>)) {}
        protected override string GetItemName(object item, int index) {
            return "filter";
        }
    }
}
