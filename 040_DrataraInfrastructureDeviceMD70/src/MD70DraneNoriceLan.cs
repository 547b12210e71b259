/*
 * Talks to an MD70 over HTTPS. Each operation builds a URL on the configured host and port with a
 * command query, sends it through HttpRequest, strips the HTML wrapper with ParseGetRequest, and
 * compares the remaining text with fixed replies such as OK, NOT AUTHORIZED or WRONG PASSWORD.
 * Connect sends the password and sets the open flag. ReadConfiguration and WriteConfiguration move
 * configuration text between the device and an IConfiguration, sending only supported parameters
 * that pass ParameterShouldBeWrite. GetSygnature turns the device's reply into the
 * name-and-firmware string used by the factory.
 */
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Dratara.Infrastructure.Device.MD70.Localization;
using Dratara.Infrastructure.Device.RSCP;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Device.Utils.Signature;
using Dratara.Infrastructure.Utils.Helpers;
namespace Dratara.Infrastructure.Device.MD70
{
	public class MD70DraneNoriceLan
		: MD70DraneNorice
	{
		/// <summary>
		/// Typed copy of the parameters; it supplies IPAddress and Port for every URL built here.
		/// </summary>
		private readonly LanConnectionParameters _connectionParameters;
		private string _communicationKey;
		/// <summary>
		/// Open flag for this class, separate from the base IsConnected; only a successful Connect
		/// sets it.
		/// </summary>
		protected bool _isOpen = false;

		/// <summary>
		/// One name/value pair for BuildUrl; a list of these becomes the query string.
		/// </summary>
		public class HttpBuildUrlParameters
		{
			public string Parameter { get; set; }
			public string Value { get; set; }
		}

		/// <summary>
		/// Parameters must be LanConnectionParameters or derived from it: otherwise the as-cast
		/// gives null and reading CommunicationPassword throws NullReferenceException. The password
		/// is copied once here, so a later reassignment on the parameters object is not seen by
		/// Connect.
		/// </summary>
		public MD70DraneNoriceLan(ConnectionParameters connectionParameters)
			: base(connectionParameters)
		{
			this._connectionParameters = connectionParameters as LanConnectionParameters;
			this._communicationKey = _connectionParameters.CommunicationPassword;
		}

		public override ISignatureCheck CreateSignatureCheck()
		{
			return new MD70DeviceSigantureCheck();
		}

		public override string Name
		{
			get { return MD70DeviceInfo.NAME; }
		}

		public override string FullName
		{
			get { return MD70DeviceInfo.FULL_NAME_11; }
		}

		public override string Version
		{
			get { return MD70DeviceInfo.VERSION; }
		}

		public override string FirmwareVersion
		{
			get { return MD70DeviceInfo.FIRMWARE_VERSION_11; }
		}

		public override string Description
		{
			get { return MD70DeviceInfo.DESCRIPTION; }
		}

		protected override string GetConfigurationParameterName(string code)
		{
			return ConfigurationParameters.GetName(code);
		}

		public override IConfiguration CreateConfiguration()
		{
			return new MD70Configuration();
		}

		/// <summary>
		/// A key parameter with a null or empty value is skipped, and other parameters go to the
		/// base rule, which returns true for them. Example: 00010007 with "" is not sent, while
		/// 00000008 with "" is sent.
		/// </summary>
		public override bool ParameterShouldBeWrite(IniDocument.IniSection.IniKey parameter)
		{
			if (this.IsKeyParameter(parameter.Name))
			{
				return !parameter.Value.IsNullOrEmpty();
			}
			else
			{
				return base.ParameterShouldBeWrite(parameter);
			}
		}

		/// <summary>
		/// Replaces the base Connect: no signature check runs here and the base IsConnected flag is
		/// left untouched, so open state lives only in _isOpen.
		/// </summary>
		public override bool Connect()
		{
			List<HttpBuildUrlParameters> parameters = new List<HttpBuildUrlParameters>();
			parameters.Add(new HttpBuildUrlParameters() { Parameter = "command", Value = "connect" });
			parameters.Add(new HttpBuildUrlParameters() { Parameter = "pass", Value = _communicationKey });

			// The connect URL is built by BuildUrlPass, which encodes the password itself; the
			// reply is read by GET.
			string url = BuildUrlPass(_communicationKey);
			string result = ParseGetRequest(HttpRequest(url, "GET"));

			// WRONG PASSWORD throws with the localized incorrect-key message, and OK opens. Any
			// other reply returns false and leaves _isOpen unchanged.
			if (result == "WRONG PASSWORD")
				throw new ApplicationException(ConnectionValidationMessagesLocalization.MessageIncorrectCommunicationKey);
			else if (result == "OK")
			{
				_isOpen = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sends command=getconfig by GET. The reply is checked for NOT AUTHORIZED, then for
		/// emptiness, and is otherwise reformatted by RscpConfigurationParser and loaded into a new
		/// MD70Configuration through FromString.
		/// </summary>
		public override IConfiguration ReadConfiguration()
		{
			var parameters = new List<HttpBuildUrlParameters>()
			{
				new HttpBuildUrlParameters()
				{
					Parameter = "command",
					Value = "getconfig"
				}
			};

			string url = BuildUrl(parameters);
			var result = ParseGetRequest(HttpRequest(url));

			// Runs before the empty check, so an authorization failure is reported with its own
			// message rather than the read-error message.
			IsAutorized(result);

			if (result == String.Empty)
				throw new ApplicationException(ErrorMessagesLocalization.ReadConfigurationErrorMessage);

			IConfiguration configuration = CreateConfiguration();
			var formatedResult = RscpConfigurationParser.Parse(result);
			configuration.FromString(formatedResult);

			return configuration;
		}

		/// <summary>
		/// Throws ApplicationException with the message NOT AUTHORIZED only for that exact reply;
		/// any other text, including an empty one, passes.
		/// </summary>
		public void IsAutorized(string str)
		{
			if (str == "NOT AUTHORIZED")
			{
				throw new ApplicationException("NOT AUTHORIZED");
			}
		}

		/// <summary>
		/// Returns 0 when the device answers OK; NOT AUTHORIZED and every other reply throw.
		/// </summary>
		public override int WriteConfiguration(IConfiguration configuration)
		{
			// Serializes the configuration to INI text and takes the keys of the unnamed section,
			// sorted by name, so parameters are sent in a stable order. Keys in named sections are
			// not sent.
			List<IniDocument.IniSection.IniKey> parameters = IniDocument.Load(configuration.ToString()).Section(string.Empty).Keys.OrderBy(param => param.Name).ToList();
			List<HttpBuildUrlParameters> supParameters = new List<HttpBuildUrlParameters>();
            foreach (var parameter in parameters)
			{
				// Both filters must pass. If no key passes, a POST with an empty parameter list is
				// still sent.
				if (IsSupportedParameter(parameter.Name) && ParameterShouldBeWrite(parameter))
				{
					supParameters.Add(new HttpBuildUrlParameters()
					{
						Parameter = parameter.Name,
						Value = parameter.Value
					});
				}
			}

			string url = BuildUrl(supParameters);
			// For POST, HttpRequest moves the query that BuildUrl produced into the form body.
			string result = ParseGetRequest(HttpRequest(url, "POST"));
			IsAutorized(result);

            if (result == "OK")
				return 0;

			throw new ApplicationException(ErrorMessagesLocalization.WriteConfigurationErrorMessage);
		}

		/// <summary>
		/// Exactly seven codes count as key parameters, and all of them also appear in
		/// GetSupportedParameters. The comparison is exact and case-sensitive.
		/// </summary>
		public override bool IsKeyParameter(string parameterName)
		{
			return "00010007".Equals(parameterName) ||
				"00010013".Equals(parameterName) ||
				"00010016".Equals(parameterName) ||
				"00000029".Equals(parameterName) ||
				"00000040".Equals(parameterName) ||
				"00000059".Equals(parameterName) ||
				"00010008".Equals(parameterName);
		}

		/// <summary>
		/// Sends command=signature by GET and converts the reply. The factory calls this on a fresh
		/// object without Connect, so it does not depend on _isOpen.
		/// </summary>
		public override string GetSygnature()
		{
			var parameters = new List<HttpBuildUrlParameters>()
			{
				new HttpBuildUrlParameters()
				{
					Parameter = "command",
					Value = "signature"
				}
			};
			string url = BuildUrl(parameters);
			return GetSygnatureFromAnd(ParseGetRequest(HttpRequest(url)));
		}

		/// <summary>
		/// Expects at least two '&amp;'-separated fields, and the second is appended after a fixed
		/// prefix. Example: MD70Settings&amp;1.1 becomes "MD70 v1.x fv1.1", which equals
		/// FULL_NAME_11. Any other first field gives "SygnatureError" plus the second field. A
		/// reply without '&amp;' throws IndexOutOfRangeException.
		/// </summary>
		private string GetSygnatureFromAnd(string parseGetRequest)
		{
			string[] parsedParameterFirt = parseGetRequest.Split(("&").ToCharArray());

			// An unauthorized device is reported with the localized signature-read message instead
			// of the raw NOT AUTHORIZED text.
			if (parsedParameterFirt[0] == "NOT AUTHORIZED")
				throw new ApplicationException(ErrorMessagesLocalization.SignatureReadErrorMessage);

			string str = (parsedParameterFirt[0] == "MD70Settings" ? "MD70 v1.x fv" : "SygnatureError") + parsedParameterFirt[1];
			return str;
		}

		public override bool Close()
		{
			var parameters = new List<HttpBuildUrlParameters>()
			{
				new HttpBuildUrlParameters()
				{
					Parameter = "command",
					Value = "exit"
				}
			};
			string url = BuildUrl(parameters);
			// The flag is cleared before the request, so the object reports closed even if the
			// exit request throws. The return value only says whether the device answered OK.
			_isOpen = false;
			return ParseGetRequest(HttpRequest(url)) == "OK";
		}

		public override ConnectionParameters ConnectionParameters
		{
			get { return _connectionParameters; }
		}

		/// <summary>
		/// Reports the flag of this class, not the base IsConnected.
		/// </summary>
		public override bool IsOpen()
		{
			return _isOpen;
		}

		/// <summary>
		/// Builds a new array on each call, so IsSupportedParameter searches the whole list once
		/// per configuration key during WriteConfiguration. The list holds numeric codes, in and
		/// out codes numbered 01 to 32, several other codes, and two f-series ranges numbered 001
		/// to 255 ending in e and d. Any key not listed here is dropped before writing.
		/// </summary>
		public override string[] GetSupportedParameters()
		{
			return new string[]
			{ 
				"00000008", 
				"00000026", 
				"00000027", 
				"00000034",
				"00000032",  
				"00000033",  
				"00000030",  
				"00000035",  
				"00000031",  
				"00000028",  
				"00000029",  
				"00000036",  
				"00000037",  
				"00000038",  
				"00000045",  
				"00000043",  
				"00000044",  
				"00000041",  
				"00000046",  
				"00000042",  
				"00000039",  
				"00000040",  
				"00000050",  
				"00000055",  
				"00000053",  
				"00000054",  
				"00000051",  
				"00000052",  
				"00000056",  
				"00000057",  
				"00000061",  
				"00000058",  
				"00000059",  
				"00000069", 
				"00010018",  
				"00010021",  
				"00010023",  
				"00010024",  
				"00010008",  
				"00010009",  
				"00010002",  
				"00010001",  
				"00010006",  
				"00010007",  
				"00010010",  
				"00010011",  
				"00010012",  
				"00010013",  
				"00010014",  
				"00010015",  
				"00010003",  
				"00010004",  
				"00010005",  
				"00010016",  
				"00010017",  
				"00010022",
				"000in01c",
				"000in02c",
				"000in03c",
				"000in04c",
				"000in05c",
				"000in06c",
				"000in07c",
				"000in08c",
				"000in09c",
				"000in10c",
				"000in11c",
				"000in12c",
				"000in13c",
				"000in14c",
				"000in15c",
				"000in16c",
				"000in17c",
				"000in18c",
				"000in19c",
				"000in20c",
				"000in21c",
				"000in22c",
				"000in23c",
				"000in24c",
				"000in25c",
				"000in26c",
				"000in27c",
				"000in28c",
				"000in29c",
				"000in30c",
				"000in31c",
				"000in32c",
				"00out01c",
				"00out02c",
				"00out03c",
				"00out04c",
				"00out05c",
				"00out06c",
				"00out07c",
				"00out08c",
				"00out09c",
				"00out10c",
				"00out11c",
				"00out12c",
				"00out13c",
				"00out14c",
				"00out15c",
				"00out16c",
				"00out17c",
				"00out18c",
				"00out19c",
				"00out20c",
				"00out21c",
				"00out22c",
				"00out23c",
				"00out24c",
				"00out25c",
				"00out26c",
				"00out27c",
				"00out28c",
				"00out29c",
				"00out30c",
				"00out31c",
				"00out32c",
				"0000devc",
				"0000kbdc",
				"0000cdic",
				"000lcd1c",
				"000lcd2c",
				"000lcd3c",
				"000lcd4c",
				"000lcd5c",
				"00010025",
				"000f001e", "000f002e", "000f003e", "000f004e", "000f005e", "000f006e", "000f007e", "000f008e", "000f009e", "000f010e",
                "000f011e", "000f012e", "000f013e", "000f014e", "000f015e", "000f016e", "000f017e", "000f018e", "000f019e", "000f020e",
                "000f021e", "000f022e", "000f023e", "000f024e", "000f025e", "000f026e", "000f027e", "000f028e", "000f029e", "000f030e",
                "000f031e", "000f032e", "000f033e", "000f034e", "000f035e", "000f036e", "000f037e", "000f038e", "000f039e", "000f040e",
                "000f041e", "000f042e", "000f043e", "000f044e", "000f045e", "000f046e", "000f047e", "000f048e", "000f049e", "000f050e",
                "000f051e", "000f052e", "000f053e", "000f054e", "000f055e", "000f056e", "000f057e", "000f058e", "000f059e", "000f060e",
                "000f061e", "000f062e", "000f063e", "000f064e", "000f065e", "000f066e", "000f067e", "000f068e", "000f069e", "000f070e",
                "000f071e", "000f072e", "000f073e", "000f074e", "000f075e", "000f076e", "000f077e", "000f078e", "000f079e", "000f080e",
                "000f081e", "000f082e", "000f083e", "000f084e", "000f085e", "000f086e", "000f087e", "000f088e", "000f089e", "000f090e",
                "000f091e", "000f092e", "000f093e", "000f094e", "000f095e", "000f096e", "000f097e", "000f098e", "000f099e", "000f100e",
                "000f101e", "000f102e", "000f103e", "000f104e", "000f105e", "000f106e", "000f107e", "000f108e", "000f109e", "000f110e",
                "000f111e", "000f112e", "000f113e", "000f114e", "000f115e", "000f116e", "000f117e", "000f118e", "000f119e", "000f120e",
                "000f121e", "000f122e", "000f123e", "000f124e", "000f125e", "000f126e", "000f127e", "000f128e", "000f129e", "000f130e",
                "000f131e", "000f132e", "000f133e", "000f134e", "000f135e", "000f136e", "000f137e", "000f138e", "000f139e", "000f140e",
                "000f141e", "000f142e", "000f143e", "000f144e", "000f145e", "000f146e", "000f147e", "000f148e", "000f149e", "000f150e",
                "000f151e", "000f152e", "000f153e", "000f154e", "000f155e", "000f156e", "000f157e", "000f158e", "000f159e", "000f160e",
                "000f161e", "000f162e", "000f163e", "000f164e", "000f165e", "000f166e", "000f167e", "000f168e", "000f169e", "000f170e",
                "000f171e", "000f172e", "000f173e", "000f174e", "000f175e", "000f176e", "000f177e", "000f178e", "000f179e", "000f180e",
                "000f181e", "000f182e", "000f183e", "000f184e", "000f185e", "000f186e", "000f187e", "000f188e", "000f189e", "000f190e",
                "000f191e", "000f192e", "000f193e", "000f194e", "000f195e", "000f196e", "000f197e", "000f198e", "000f199e", "000f200e",
                "000f201e", "000f202e", "000f203e", "000f204e", "000f205e", "000f206e", "000f207e", "000f208e", "000f209e", "000f210e",
                "000f211e", "000f212e", "000f213e", "000f214e", "000f215e", "000f216e", "000f217e", "000f218e", "000f219e", "000f220e",
                "000f221e", "000f222e", "000f223e", "000f224e", "000f225e", "000f226e", "000f227e", "000f228e", "000f229e", "000f230e",
                "000f231e", "000f232e", "000f233e", "000f234e", "000f235e", "000f236e", "000f237e", "000f238e", "000f239e", "000f240e",
                "000f241e", "000f242e", "000f243e", "000f244e", "000f245e", "000f246e", "000f247e", "000f248e", "000f249e", "000f250e",
                "000f251e", "000f252e", "000f253e", "000f254e", "000f255e",
                "000f001d", "000f002d", "000f003d", "000f004d", "000f005d", "000f006d", "000f007d", "000f008d", "000f009d", "000f010d",
                "000f011d", "000f012d", "000f013d", "000f014d", "000f015d", "000f016d", "000f017d", "000f018d", "000f019d", "000f020d",
                "000f021d", "000f022d", "000f023d", "000f024d", "000f025d", "000f026d", "000f027d", "000f028d", "000f029d", "000f030d",
                "000f031d", "000f032d", "000f033d", "000f034d", "000f035d", "000f036d", "000f037d", "000f038d", "000f039d", "000f040d",
                "000f041d", "000f042d", "000f043d", "000f044d", "000f045d", "000f046d", "000f047d", "000f048d", "000f049d", "000f050d",
                "000f051d", "000f052d", "000f053d", "000f054d", "000f055d", "000f056d", "000f057d", "000f058d", "000f059d", "000f060d",
                "000f061d", "000f062d", "000f063d", "000f064d", "000f065d", "000f066d", "000f067d", "000f068d", "000f069d", "000f070d",
                "000f071d", "000f072d", "000f073d", "000f074d", "000f075d", "000f076d", "000f077d", "000f078d", "000f079d", "000f080d",
                "000f081d", "000f082d", "000f083d", "000f084d", "000f085d", "000f086d", "000f087d", "000f088d", "000f089d", "000f090d",
                "000f091d", "000f092d", "000f093d", "000f094d", "000f095d", "000f096d", "000f097d", "000f098d", "000f099d", "000f100d",
                "000f101d", "000f102d", "000f103d", "000f104d", "000f105d", "000f106d", "000f107d", "000f108d", "000f109d", "000f110d",
                "000f111d", "000f112d", "000f113d", "000f114d", "000f115d", "000f116d", "000f117d", "000f118d", "000f119d", "000f120d",
                "000f121d", "000f122d", "000f123d", "000f124d", "000f125d", "000f126d", "000f127d", "000f128d", "000f129d", "000f130d",
                "000f131d", "000f132d", "000f133d", "000f134d", "000f135d", "000f136d", "000f137d", "000f138d", "000f139d", "000f140d",
                "000f141d", "000f142d", "000f143d", "000f144d", "000f145d", "000f146d", "000f147d", "000f148d", "000f149d", "000f150d",
                "000f151d", "000f152d", "000f153d", "000f154d", "000f155d", "000f156d", "000f157d", "000f158d", "000f159d", "000f160d",
                "000f161d", "000f162d", "000f163d", "000f164d", "000f165d", "000f166d", "000f167d", "000f168d", "000f169d", "000f170d",
                "000f171d", "000f172d", "000f173d", "000f174d", "000f175d", "000f176d", "000f177d", "000f178d", "000f179d", "000f180d",
                "000f181d", "000f182d", "000f183d", "000f184d", "000f185d", "000f186d", "000f187d", "000f188d", "000f189d", "000f190d",
                "000f191d", "000f192d", "000f193d", "000f194d", "000f195d", "000f196d", "000f197d", "000f198d", "000f199d", "000f200d",
                "000f201d", "000f202d", "000f203d", "000f204d", "000f205d", "000f206d", "000f207d", "000f208d", "000f209d", "000f210d",
                "000f211d", "000f212d", "000f213d", "000f214d", "000f215d", "000f216d", "000f217d", "000f218d", "000f219d", "000f220d",
                "000f221d", "000f222d", "000f223d", "000f224d", "000f225d", "000f226d", "000f227d", "000f228d", "000f229d", "000f230d",
                "000f231d", "000f232d", "000f233d", "000f234d", "000f235d", "000f236d", "000f237d", "000f238d", "000f239d", "000f240d",
                "000f241d", "000f242d", "000f243d", "000f244d", "000f245d", "000f246d", "000f247d", "000f248d", "000f249d", "000f250d",
                "000f251d", "000f252d", "000f253d", "000f254d", "000f255d"
			};
		}

		/// <summary>
		/// Removes the HTML wrapper and every #konf_1 marker, then trims whitespace, so callers can
		/// compare the bare text. Example: "&lt;html&gt;&lt;body&gt;OK&lt;/body&gt;&lt;/html&gt;"
		/// becomes "OK".
		/// </summary>
		private string ParseGetRequest(string html)
		{
			html = html.Replace("<html><body>", String.Empty);
			html = html.Replace("</body></html>", String.Empty);
			html = html.Replace("#konf_1", String.Empty);

			html = html.Trim();

			return html;
		}

		public bool AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			return true;
		}

		/// <summary>
		/// Sends one request and returns the whole response body as text. For GET the query stays
		/// in the URL. For POST the query is moved into a form-encoded body and the URL is reduced
		/// to the bare https host and port. HTTP error statuses surface as a WebException from
		/// GetResponse.
		/// </summary>
		private string HttpRequest(string url, string method = "GET")
		{
			var postData = string.Empty;


			if (method == "POST")
			{
				var uriBuilder = new UriBuilder();
				uriBuilder.Scheme = "https";
				uriBuilder.Port = (int)_connectionParameters.Port;
				uriBuilder.Host = _connectionParameters.IPAddress;

				postData = url.Replace(uriBuilder.Uri.ToString(), string.Empty);
				url = uriBuilder.Uri.ToString();
			}

			System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(this.AcceptAllCertifications);

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

			request.Method = method;
			if (method == "GET")
				request.ContentType = "text/html; charset=utf-8";

			if (method == "POST")
			{
				var data = Encoding.UTF8.GetBytes(postData);
				request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
				// ContentLength has to be set before GetRequestStream is opened;
				// BinaryWriter.Write(byte[]) writes the UTF-8 bytes unchanged.
				request.ContentLength = data.Length;

				BinaryWriter writer = new BinaryWriter(request.GetRequestStream(), Encoding.UTF8);
				writer.Write(data);

				writer.Flush();
				// Closing the writer closes the request stream, which completes the body before
				// GetResponse is called.
				writer.Close();
			}

			string responseString;
			// The nested usings dispose the reader, stream and response in turn, so the connection
			// is released even when reading throws.
			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			{
				using (Stream stream = response.GetResponseStream())
				{
					using (StreamReader reader = new StreamReader(stream))
					{
						responseString = reader.ReadToEnd();
					}
				}
			}

			return responseString;
		}

		/// <summary>
		/// Builds the connect URL by hand rather than through BuildUrl. The password is URL-encoded
		/// and the '+' that HttpUtility uses for spaces becomes %20. Example: pass "a b&amp;c"
		/// gives ?command=connect&amp;pass=a%20b%26c.
		/// </summary>
		private string BuildUrlPass(string pass)
		{
			var uriBuilder = new UriBuilder();
			uriBuilder.Scheme = "https";
			uriBuilder.Port = (int)_connectionParameters.Port;
			uriBuilder.Host = _connectionParameters.IPAddress;

			var newUrl = uriBuilder.Uri.ToString();
			newUrl += "?command=connect&pass=" + HttpUtility.UrlEncode(pass).Replace("+", "%20");
			return newUrl;
		}

		private string BuildUrl(List<HttpBuildUrlParameters> parameters)
		{
			var uriBuilder = new UriBuilder();
			uriBuilder.Scheme = "https";
			uriBuilder.Port = (int)_connectionParameters.Port;
			uriBuilder.Host = _connectionParameters.IPAddress;

			var nvcparameters = HttpUtility.ParseQueryString(String.Empty);
			foreach (var parameter in parameters)
			{
				nvcparameters[parameter.Parameter] = parameter.Value;
			}

			// The collection's ToString encodes the pairs and UrlDecode undoes that, so values
			// enter the query unencoded and are escaped only as far as Uri does it.
			var urlString = HttpUtility.UrlDecode(nvcparameters.ToString());
			// The UTF-8 encode/decode round trip returns the same text for well-formed strings.
			var bytes = Encoding.UTF8.GetBytes(urlString);

			uriBuilder.Query = Encoding.UTF8.GetString(bytes);

			string newUrl = uriBuilder.Uri.ToString();
			return newUrl;
		}
	}
}
