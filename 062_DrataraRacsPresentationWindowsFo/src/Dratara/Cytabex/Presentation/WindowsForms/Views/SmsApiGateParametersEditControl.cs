/*
 * Edits an SMS gate's settings as a list of name/value parameters: FillControls loads the editors
 * from the list, GetParameters builds a new list from them, and ClearControls empties them.
 * SetLabelText supplies captions and tooltips. Two captions are only stored, then applied by
 * CustomizeByAuthorizationType each time the OAuth box changes or a fill ends, which is why labels
 * should be set before FillControls. The OAuth box hides or shows the login row and switches the
 * password box between password and token use.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Cytabex.Domain.MainModule.Entities;
using Dratara.Cytabex.Presentation.WindowsForms.Properties;
using SmsGateParameter = Dratara.Racs.Domain.MainModule.Entities.SmsGateParameter;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views {

	public partial class SmsApiGateParametersEditControl : BaseSmsGateParametersEditControl {

		private const string REGISTRATION_LINK = "www.smsapi.pl";

		/// <summary>
		/// Caption for the token/password row in OAuth mode; it stays null until SetLabelText
		/// receives "ZeroAuthToken", and it is shown only when CustomizeByAuthorizationType runs.
		/// </summary>
		private string _label0AuthToken;
		private string _labelPassword;

		/// <summary>
		/// True only while FillControls runs, so that checkbox changes made by loading do not wipe
		/// the loaded password.
		/// </summary>
		private bool	_fillingControls;
		/// <summary>
		/// Set when a Login parameter was loaded; GetParameters then still sends a Login entry,
		/// with an empty value, when OAuth is checked.
		/// </summary>
		private bool	_wasLoginBefore;

		#region Constructors

		public SmsApiGateParametersEditControl() {
			InitializeComponent();

			// svg icons
			SetSvgImage(new[] { btnToolTip0Auth.ImageOptions }, SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.OK_16x16_Grey));
			// Both help buttons get the same 16x16 SVG icon, which is set on top of the bitmap
			// from the designer.
			SetSvgImage(new[] { btnToolTipSenderName.ImageOptions }, SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.OK_16x16_Grey));
		}

		private void SetSvgImage(DevExpress.Utils.ImageOptions[] imageOptions, DevExpress.Utils.Svg.SvgImage svgImage) {
			imageOptions.ForEach((io) => {
				io.SvgImage = svgImage;
				io.SvgImageSize = new Size(16, 16);
			});
		}

		#endregion

		private ISystemImageService SystemImageService {
			get { return ViewServicesCache.SystemImageService; }
		}

		#region Event mechanism

		public event System.EventHandler	CheckOAuthCheckedChangedEvent;

		/// <summary>
		/// Listeners are notified first, with null event args, then the layout is switched. A
		/// toggle by the user clears the token/password box; a toggle made during FillControls
		/// keeps the loaded value.
		/// </summary>
		private void CheckOAuthCheckedChanged(object sender, System.EventArgs e) {
			CheckOAuthCheckedChangedEvent?.Invoke(this, null);
			//
			this.CustomizeByAuthorizationType();
			//
			if (!this._fillingControls)
				this.txtTokenPassword.Text = "";
		}

		private void HyperlinkLabelSmsApiClick(object sender, System.EventArgs e) {
			Process.Start(this.hyperlinkLabelSmsApi.Text);
		}

		#endregion

		#region BaseSmsGateParameterEditControl Overrides

		/// <summary>
		/// Wypełnianie parametrów bramki
		/// </summary>
		/// <param name="smsGateParameters"></param>
		public override void FillControls(IList<SmsGateParameter> smsGateParameters) {
			// kontrolki nie będą reagować...
			this._fillingControls = true;
			// ustalanie linku do rejestracji...
			this.hyperlinkLabelSmsApi.Text = SmsApiGateParametersEditControl.REGISTRATION_LINK;
			//
			this.checkOAuth.Checked = false;
			//
			foreach (SmsGateParameter p in smsGateParameters) {
				// Unknown names are ignored and a repeated name overwrites the earlier value.
				// "0Auth" checks the box only for the exact value "1", so "0", "true" or an empty
				// value leave it unchecked.
				switch (p.Name) {
					case "ServerAddress":
						this.txtServerAddress.Text = p.Value;
						break;
					case "Login":
						this.txtLogin.Text = p.Value;
						this._wasLoginBefore = true;
						break;
					case "0Auth":
						this.checkOAuth.Checked = p.Value == "1";
						break;
					case "Password":
						this.txtTokenPassword.Text = p.Value;
						break;
					case "SenderName":
						this.txtSenderName.Text = p.Value;
						break;
				}
			}
			//
			this._fillingControls = false;
			//
			this.CustomizeByAuthorizationType();
		}

		/// <summary>
		/// When checked, the login row is hidden and its text is cleared, and masking follows
		/// IsSystemPasswordCharForToken. When unchecked, the login row is shown and the box is
		/// always masked.
		/// </summary>
		private void CustomizeByAuthorizationType() {
			// zapewnienie kompatybilności...
			if (checkOAuth.Checked) {
				this.itemLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.itemTokenPassword.Text = this._label0AuthToken;
				this.txtTokenPassword.Properties.UseSystemPasswordChar = this.IsSystemPasswordCharForToken;
				this.txtLogin.Text = "";
			}
			else {
				this.itemLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.itemTokenPassword.Text = this._labelPassword;
				this.txtTokenPassword.Properties.UseSystemPasswordChar = true;
			}
		}

		/// <summary>
		/// Czyszczenie parametrów bramki sms
		/// </summary>
		public override void ClearControls() {
			this.txtServerAddress.Text = string.Empty;
			this.txtLogin.Text = string.Empty;
			this.txtTokenPassword.Text = string.Empty;
			this.txtSenderName.Text = string.Empty;
			//
			this.hyperlinkLabelSmsApi.Text = string.Empty;
			// If the box was checked, this raises CheckOAuthCheckedChanged, which shows the login
			// row again.
			this.checkOAuth.Checked = false;
		}

		/// <summary>
		/// Pobieranie parametrów bramki sms
		/// </summary>
		/// <returns></returns>
		public override IList<SmsGateParameter> GetParameters() {
			// The result always holds these four entries. Login is added as a fifth entry when
			// OAuth is unchecked (with the typed text), or when OAuth is checked and a login was
			// loaded before (empty value); otherwise there are four.
			List<SmsGateParameter> result = new List<SmsGateParameter>() {
				new SmsGateParameter() { Name = "ServerAddress",	Value = this.txtServerAddress.Text },
				new SmsGateParameter() { Name = "Password",			Value = this.txtTokenPassword.Text },
				new SmsGateParameter() { Name = "SenderName",		Value = this.txtSenderName.Text },
				new SmsGateParameter() { Name = "0Auth",			Value = this.checkOAuth.Checked ? "1" : "0" }
			};
			//
			if (this.checkOAuth.Checked) {
				if (this._wasLoginBefore)
					result.Add(new SmsGateParameter() { Name = "Login", Value = ""});
			}
			else
				result.Add(new SmsGateParameter() { Name = "Login", Value = this.txtLogin.Text });
			return result;
		}

		/// <summary>
		/// Odpowiada za tłumaczenie wszelkich nazw z plików resx systemu CYTABEX.
		/// </summary>
		/// <param name="parameterName">Nazwa parametru</param>
		/// <param name="text">Tekst</param>
		internal override void SetLabelText(string parameterName, string text) {
			// Unrecognised names fall through to default and are ignored.
			switch (parameterName) {
				case "ServerAddress":
					this.itemServerAddress.Text = text;
					break;
				case "Login":
					this.itemLogin.Text = text;
					break;
				case "ZeroAuthToken":
					this._label0AuthToken = text;
					break;
				case "Password":
					this._labelPassword = text;
					break;
				case "SenderName":
					this.itemSenderName.Text = text;
					break;
				case "0Auth":
					this.itemOAuth.Text = text;
					break;
				case "Hyperlink":
					this.itemHyperlink.Text = text;
					break;
				// tooltipy
				case "0AuthToolTipText":
					this.btnToolTip0Auth.SuperTip = GetSuperToolTip(text);
					break;
				case "SenderNameToolTipText":
					this.btnToolTipSenderName.SuperTip = GetSuperToolTip(text);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The text is split on '|': the first piece becomes the title and each further piece
		/// becomes an item, so "A|B|C" gives title A and items B and C. Text without '|' gives only
		/// a title, and null text throws at Split.
		/// </summary>
		DevExpress.Utils.SuperToolTip GetSuperToolTip(string textContent) {
			DevExpress.Utils.SuperToolTip result = new DevExpress.Utils.SuperToolTip() { AllowHtmlText = DevExpress.Utils.DefaultBoolean.True };
			result.Items.Clear();
			string[] textContents = textContent.Split('|');
			int count = 0;
			foreach (string t in textContents) {
				count++;
				if (count == 1) {
					result.Items.AddTitle(t);
					continue;
				}
				result.Items.Add(t);
			}
			//
			return result;
		}

		public void HideHelpToolTipButtons() {
			this.itemButtonToolTip0Auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.itemButtonToolTipSenderName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public void HideHyperLink() {
			this.itemHyperlink.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		/// <summary>
		/// Read only while OAuth is checked; if it is left false, the token shows as plain text.
		/// </summary>
		public bool IsSystemPasswordCharForToken { get; set; }

		#endregion
	}
}
