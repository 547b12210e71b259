namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// The part's string resources, which the wizard contracts name by an alias; none of their
	/// strings is read in the tree.
	/// </summary>
	static class SR {
	}
}
