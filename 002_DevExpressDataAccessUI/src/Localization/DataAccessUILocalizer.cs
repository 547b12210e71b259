using DevExpress.Utils.Localization;
using DevExpress.Utils.Localization.Internal;

namespace DevExpress.DataAccess.UI.Localization {
	/// <summary>
	/// Strings of the data-access UI by identifier. The built-in table holds no texts of its own,
	/// so each string reads as its identifier's name until another localizer is made active.
	/// </summary>
	public class DataAccessUILocalizer : XtraLocalizer<DataAccessUIStringId> {
		static DataAccessUILocalizer() {
			SetActiveLocalizerProvider(new DefaultActiveLocalizerProvider<DataAccessUIStringId>(new DataAccessUILocalizer()));
		}
		public static string GetString(DataAccessUIStringId id) {
			return Active.GetLocalizedString(id);
		}
		public override XtraLocalizer<DataAccessUIStringId> CreateResXLocalizer() {
			return new DataAccessUILocalizer();
		}
		protected override void PopulateStringTable() {
		}
	}
}
