/*
 * Declares an exception type that adds nothing to Exception except a constructor that takes a
 * message.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;

using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using Res = DevExpress.DataAccess.UI.Localization.DataAccessUIStringId;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Drawing;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.DataAccess.Native.DB;


namespace DevExpress.DataAccess.UI.Native {
	public class IncompleteConditionException : Exception {
		/// <summary>
		/// This is the only constructor and it takes just a message, so no inner exception can be
		/// attached through this type.
		/// </summary>
		public IncompleteConditionException(string message) : base(message) { }
	}


}
