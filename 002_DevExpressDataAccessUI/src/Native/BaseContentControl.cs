using System;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// Base of the panels that edit the connection parameters of one provider. Parameters reads the
	/// panel's fields into parameters and writes parameters back into them; the name parts are the
	/// server and database a connection name is made from, and ConnectionNameChanged tells that one of
	/// them changed.
	/// </summary>
	public abstract class BaseContentControl : XtraUserControl {
		/// <summary>
		/// The height of one label and editor row, by which a panel moves its rows when it shows or
		/// hides one.
		/// </summary>
		protected const int Delta = 26;

		protected abstract DataConnectionParametersBase GetParameters();
		protected abstract void ApplyParameters(DataConnectionParametersBase parameters);

		public DataConnectionParametersBase Parameters {
			get { return GetParameters(); }
			set { ApplyParameters(value); }
		}
		/// <summary>
		/// The provider the panel edits parameters for; it gives the file filter and lists databases.
		/// </summary>
		public ProviderFactory Factory { get; set; }
		/// <summary>
		/// The wizard form the panel is shown in, which owns its wait and error forms.
		/// </summary>
		public XtraForm WizardParentForm { get; set; }

		public virtual string ConnectionNamePatternServerPart { get { return string.Empty; } }
		public virtual string ConnectionNamePatternDatabasePart { get { return string.Empty; } }
		public virtual bool IsServerbased { get; set; }

		public event EventHandler ConnectionNameChanged;
		protected void ChangeConnectionName() {
			if(ConnectionNameChanged != null)
				ConnectionNameChanged(this, EventArgs.Empty);
		}
	}
}
