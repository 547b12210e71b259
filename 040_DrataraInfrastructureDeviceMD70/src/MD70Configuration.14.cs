/*
 * Fills every setting of an MD70 configuration object from text in INI form. FromString loads the
 * text into an IniDocument, then reads fixed key strings from its empty-named section and turns
 * each value into a property. Numbers and enum members go through TryParse, and booleans go
 * through bool.TryParse and become OnOff or YesNo by way of 0 or 1. Text values are kept only when
 * non-empty, so a missing or malformed value falls back to a fixed default instead of stopping the
 * load. No statement reads a property that another statement set, so the blocks are independent of
 * their order. The three card keys are always reset to null, Communication485Password is the one
 * setting left untouched on empty input, and the IDTypes conversion is the one step that uses
 * Enum.Parse and can throw.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;

namespace Dratara.Infrastructure.Device.MD70
{
	public partial class MD70Configuration : IConfiguration, IValidableObject
	{
		/// <summary>
		/// Replaces this object's settings with those found in str. Each property is set by its own
		/// block, which reads one key and stores either the parsed value or a hard-coded default,
		/// so the outcome depends only on str, apart from Communication485Password, which keeps an
		/// earlier value when its key is empty. Nothing is checked across properties here: ports,
		/// lengths and bit positions are stored exactly as parsed, negative numbers included.
		/// Exceptions from IniDocument.Load, the Get… helper calls or the Enum.Parse for IDTypes
		/// are not caught, so a throw leaves every property assigned before it already changed.
		/// </summary>
		public void FromString(string str)
		{
			// doc is the only input every block below reads. All lookups name the section by
			// string.Empty, so keys placed under any named section of the text are never consulted
			// by this method. Each string setting looks its key up twice, once to test and once to
			// copy, and both lookups go to the same unchanged doc.
			var doc = IniDocument.Load(str);

			// Enum.TryParse is case-sensitive by default and also accepts plain numbers. Text that
			// matches a member name only when case is ignored therefore fails and drops to the
			// Rs485 default, and a digit string such as "7" succeeds even when no
			// CommunicationMode member has that value. A null value makes TryParse return false,
			// which likewise selects Rs485.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00010009").Value, out CommunicationMode parsedCommunicationMode))
				CommunicationMode = parsedCommunicationMode;
            else
				CommunicationMode = CommunicationMode.Rs485;

			// int.TryParse accepts surrounding spaces and a leading sign but no decimal point or
			// group separator. So " 30 " gives 30 and "-5" gives -5, while "2.5", "1,000" or
			// "99999999999" (past Int32 range) all fail and give the default of 20. No lower bound
			// is applied, so a parsed 0 or a negative timeout is stored as is.
			if (int.TryParse(doc.Section(string.Empty).Key("00010002").Value, out int parsedCommunicationLostTimeout))
				CommunicationLostTimeout = parsedCommunicationLostTimeout;
            else
				CommunicationLostTimeout = 20;

			// RSAddress follows the same int rule with a fallback of 100: an empty value or "A1"
			// fails to parse and yields 100, whereas "7" yields 7 with no range check in this
			// method.
			if (int.TryParse(doc.Section(string.Empty).Key("00010001").Value, out int parsedRSAddress))
				RSAddress = parsedRSAddress;
            else
				RSAddress = 100;

			// bool.TryParse accepts only "True" or "False", in any letter case and with
			// surrounding white space, so "1", "0", "yes" or "on" all fail and leave the flag Off.
			// On success, Convert.ToInt16 turns true into 1 and false into 0, and that number is
			// cast straight to OnOff. The result is therefore whichever OnOff member has the value
			// 1 or 0, and text holding 1 or 0 for this flag counts as a parse failure.
			if (bool.TryParse(doc.Section(string.Empty).Key("00010006").Value, out bool parsedCommunication485PasswordEnable))
				Communication485PasswordEnable = (OnOff)Convert.ToInt16(parsedCommunication485PasswordEnable);
            else
				Communication485PasswordEnable = OnOff.Off;

			// Unlike the other string settings, this one has no else branch. An empty or null
			// value leaves Communication485Password holding whatever it had before the call, so
			// loading text without this key does not clear an earlier password. A non-empty value
			// is copied exactly as the document returns it.
			if (!doc.Section(string.Empty).Key("00010007").Value.IsNullOrEmpty())
				Communication485Password = doc.Section(string.Empty).Key("00010007").Value;

			// Any non-empty text is taken as the UDP address without a format check, so a host
			// name or a malformed address is stored unchanged. Only empty or null text selects the
			// fixed default address on the else branch.
			if (!doc.Section(string.Empty).Key("00010010").Value.IsNullOrEmpty())
				CommunicationUdpIP = doc.Section(string.Empty).Key("00010010").Value;
			else
				CommunicationUdpIP = "192.168.0.1";

			// The UDP port is parsed as int, not as an unsigned 16-bit type, so values above 65535
			// or below 0 parse and are stored. Only unparsable text falls back to 20132.
			if (int.TryParse(doc.Section(string.Empty).Key("00010011").Value, out int parsedCommunicationUdpPort))
				CommunicationUdpPort = parsedCommunicationUdpPort;
            else
				CommunicationUdpPort = 20132;

			// The broadcast port has its own key and its own default of 54487 and does not depend
			// on CommunicationUdpPort. Nothing compares the two, so they may end up equal after
			// parsing.
			if (int.TryParse(doc.Section(string.Empty).Key("00010012").Value, out int parsedCommunicationUdpPortBroadcast))
				CommunicationUdpPortBroadcast = parsedCommunicationUdpPortBroadcast;
            else
				CommunicationUdpPortBroadcast = 54487;

			// Empty text yields null here rather than string.Empty, so after loading, an absent
			// UDP password is null. The VCR password and QRKey below follow the same null
			// convention, while every comment string later uses string.Empty instead.
			if (!doc.Section(string.Empty).Key("00010013").Value.IsNullOrEmpty())
				CommunicationUdpPassword = doc.Section(string.Empty).Key("00010013").Value;
            else
				CommunicationUdpPassword = null;

			// The VCR port key is read before the VCR password key even though its key string
			// sorts after it. Neither block reads the other's property, so the order has no
			// effect; unparsable text gives 8080.
			if (int.TryParse(doc.Section(string.Empty).Key("00010017").Value, out int parsedCommVcrPort))
				CommunicationVcrPort = parsedCommVcrPort;
            else
				CommunicationVcrPort = 8080;

			// Same null-on-empty rule as the UDP password: a key holding an empty string leaves
			// CommunicationVcrPassword null, not empty, and any other text is copied unchanged.
			if (!doc.Section(string.Empty).Key("00010016").Value.IsNullOrEmpty())
				CommunicationVcrPassword = doc.Section(string.Empty).Key("00010016").Value;
            else
				CommunicationVcrPassword = null;

			// The RVDM port follows the int pattern with 13555 as fallback. Like the other ports
			// it has no range check, so "70000" is stored as 70000.
			if (int.TryParse(doc.Section(string.Empty).Key("00010022").Value, out int parsedCommRvdmPort))
				CommunicationRvdmPort = parsedCommRvdmPort;
            else
				CommunicationRvdmPort = 13555;

			//
			// #################################### Mifare Classic ####################################
			//

			if (int.TryParse(doc.Section(string.Empty).Key("00000026").Value, out int parsedCSNNumberOffBytes))
				CSNNumberOffBytes = parsedCSNNumberOffBytes;
            else
				CSNNumberOffBytes = 8;

			// MCCardType takes a MifareClassicCardType member name or number. Its fallback member
			// is spelled Non, which differs from the MfulCodeType.None used for Ultralight below.
			// Numeric text such as "2" parses even without a matching named member. The byte count
			// just above falls back to 8 by the same int rule.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00000027").Value, out MifareClassicCardType parsedMCCardType))
				MCCardType = parsedMCCardType;
            else
				MCCardType = MifareClassicCardType.Non;

			// The Classic read format falls back to Hex. Because Enum.TryParse is case-sensitive,
			// a member name written in the wrong case fails and also ends as Hex, rather than
			// becoming the member it was meant to name.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00000034").Value, out MifareReadFormat parsedMCFormat))
				MCFormat = parsedMCFormat;
            else
				MCFormat = MifareReadFormat.Hex;

			// MCLSB and MCMSB below are read independently, with defaults 0 and 7, so text that
			// supplies only the MSB key with "3" yields LSB 0 and MSB 3. FromString never compares
			// them, so an LSB larger than the MSB is stored as read.
			if (int.TryParse(doc.Section(string.Empty).Key("00000032").Value, out int parsedMCLSB))
				MCLSB = parsedMCLSB;
            else
				MCLSB = 0;

			// The Classic MSB falls back to 7 and the Desfire MSB below falls back to 15. With
			// both Classic keys missing, MCLSB is 0 and MCMSB is 7.
			if (int.TryParse(doc.Section(string.Empty).Key("00000033").Value, out int parsedMCMSB))
				MCMSB = parsedMCMSB;
            else
				MCMSB = 7;

			// The Classic sector falls back to 1, while the Mifare Plus sector below falls back to
			// 0. Text lacking both keys therefore leaves MCSectorID at 1 and MPSectorID at 0.
			// Negative or large numbers parse and are kept.
			if (int.TryParse(doc.Section(string.Empty).Key("00000030").Value, out int parsedMCSectorID))
				MCSectorID = parsedMCSectorID;
            else
				MCSectorID = 1;

			// MCAID is kept as text and is not parsed into bytes or a number, so any non-empty
			// string is accepted unchanged. Empty text restores a fixed default string, the same
			// one the Plus AID uses.
			if (!doc.Section(string.Empty).Key("00000035").Value.IsNullOrEmpty())
				MCAID = doc.Section(string.Empty).Key("00000035").Value;
            else
				MCAID = "5156";

			// MCBlockID falls back to 0. Combined with the sector fallback above, text lacking
			// both keys gives sector 1, block 0 for Classic.
			if (int.TryParse(doc.Section(string.Empty).Key("00000031").Value, out int parsedMCBlockID))
				MCBlockID = parsedMCBlockID;
            else
				MCBlockID = 0;

			// The raw int is handed to GetKeyTypeMifareClassic, which decides the
			// MifareClassicKeyType. An unparsable value skips that helper entirely and assigns A
			// directly, so the fallback does not depend on how the helper maps numbers.
			if (int.TryParse(doc.Section(string.Empty).Key("00000028").Value, out int parsedMCKeyType))
				MCKeyType = GetKeyTypeMifareClassic(parsedMCKeyType);
            else
				MCKeyType = MifareClassicKeyType.A;

			// MCKey is never read from the text. It is cleared on every load, so a key set earlier
			// on this object is gone after FromString and stays null until something else assigns
			// it.
			MCKey = null;

			//
			// #################################### Mifare Ultralight ####################################
			//

			if (Enum.TryParse(doc.Section(string.Empty).Key("00000036").Value, out MfulCodeType parsedMfulCardType))
				MfulCardType = parsedMfulCardType;
            else
				MfulCardType = MfulCodeType.None;

			// The Ultralight page number falls back to 4 and is parsed as int without bounds. The
			// card type read just above falls back to MfulCodeType.None when its text is neither a
			// member name nor a number.
			if (int.TryParse(doc.Section(string.Empty).Key("00000037").Value, out int parsedMfulPageNumber))
				MfulPageNumber = parsedMfulPageNumber;
            else
				MfulPageNumber = 4;

			//
			// #################################### Mifare Plus ####################################
			//

			if (Enum.TryParse(doc.Section(string.Empty).Key("00000038").Value, out MifareClassicCardType parsedMPCardType))
				MPCardType = parsedMPCardType;
            else
				MPCardType = MifareClassicCardType.Non;

			// Mifare Plus uses MifareReadFormat with the same Hex fallback as Classic, and its
			// card type just above uses MifareClassicCardType. The same name strings are therefore
			// valid in both sections; only the keys differ.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00000045").Value, out MifareReadFormat parsedMPFormat))
				MPFormat = parsedMPFormat;
            else
				MPFormat = MifareReadFormat.Hex;

			// MPLSB mirrors MCLSB: it falls back to 0, is stored as read, and is never checked
			// against MPMSB.
			if (int.TryParse(doc.Section(string.Empty).Key("00000043").Value, out int parsedMPLSB))
				MPLSB = parsedMPLSB;
            else
				MPLSB = 0;

			// MPMSB falls back to 7 like Classic. An MSB key of "15" with the LSB key absent
			// yields MPLSB 0 and MPMSB 15.
			if (int.TryParse(doc.Section(string.Empty).Key("00000044").Value, out int parsedMPMSB))
				MPMSB = parsedMPMSB;
            else
				MPMSB = 7;

			// The Plus sector falls back to 0, unlike the 1 used for Classic, even though the
			// surrounding blocks otherwise copy the Classic defaults.
			if (int.TryParse(doc.Section(string.Empty).Key("00000041").Value, out int parsedMPSectorID))
				MPSectorID = parsedMPSectorID;
            else
				MPSectorID = 0;

			// The Plus AID is stored as text with the same fallback string as MCAID. An AID given
			// only for Classic is not copied here, because each section reads its own key.
			if (!doc.Section(string.Empty).Key("00000046").Value.IsNullOrEmpty())
				MPAID = doc.Section(string.Empty).Key("00000046").Value;
            else
				MPAID = "5156";

			// MPBlockID falls back to 0, so with its keys missing the Plus target is sector 0,
			// block 0.
			if (int.TryParse(doc.Section(string.Empty).Key("00000042").Value, out int parsedMPBlockID))
				MPBlockID = parsedMPBlockID;
            else
				MPBlockID = 0;

			// As with Classic, the parsed number goes through GetKeyTypeMifarePlus, but a parse
			// failure assigns MifarePlusKeyType.A without calling the helper.
			if (int.TryParse(doc.Section(string.Empty).Key("00000039").Value, out int parsedMPKeyType))
				MPKeyType = GetKeyTypeMifarePlus(parsedMPKeyType);
            else
				MPKeyType = MifarePlusKeyType.A;

			// MPKey is reset to null on every call, whatever keys the text contains.
			MPKey = null;

			//
			// #################################### Mifare Desfire ####################################
			//

			if (Enum.TryParse(doc.Section(string.Empty).Key("00000050").Value, out MifareDesfireCardType parsedMDCardType))
				MDCardType = parsedMDCardType;
            else
				MDCardType = MifareDesfireCardType.AID;

			// The Desfire card type just above falls back to AID rather than to a Non member. The
			// read format here again falls back to Hex and follows the same case-sensitive
			// matching.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00000055").Value, out MifareReadFormat parsedMDFormat))
				MDFormat = parsedMDFormat;
            else
				MDFormat = MifareReadFormat.Hex;

			// MDLSB falls back to 0 and is paired with an MSB fallback of 15, which is larger than
			// the 7 used for Classic and Plus.
			if (int.TryParse(doc.Section(string.Empty).Key("00000053").Value, out int parsedMDLSB))
				MDLSB = parsedMDLSB;
            else
				MDLSB = 0;

			// With both Desfire LSB and MSB keys missing, MDLSB is 0 and MDMSB is 15. As in the
			// other sections, nothing ties the two together.
			if (int.TryParse(doc.Section(string.Empty).Key("00000054").Value, out int parsedMDMSB))
				MDMSB = parsedMDMSB;
            else
				MDMSB = 15;

			// MDAID is stored as text with its own fallback string, which differs from the one
			// shared by Classic and Plus. Only an empty or null value restores it.
			if (!doc.Section(string.Empty).Key("00000051").Value.IsNullOrEmpty())
				MDAID = doc.Section(string.Empty).Key("00000051").Value;
            else
				MDAID = "F51560";

			// MDFieldID falls back to 0 and is parsed as a plain int, so "3" gives 3 and "0x03"
			// fails and gives 0.
			if (int.TryParse(doc.Section(string.Empty).Key("00000052").Value, out int parsedMDFieldID))
				MDFieldID = parsedMDFieldID;
            else
				MDFieldID = 0;

			// MDKeyNumber and MDKeyNumberMain below come from separate keys and both fall back to
			// 0. Setting one in the text does not affect the other.
			if (int.TryParse(doc.Section(string.Empty).Key("00000056").Value, out int parsedMDKeyNumber))
				MDKeyNumber = parsedMDKeyNumber;
            else
				MDKeyNumber = 0;

			// The protection level falls back to Plain on a missing or unrecognised value. Numeric
			// text parses to whatever value it names, whether or not that value is a named member.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00000057").Value, out MifareDesfireCommunicationProtectionLevel parsedMDCommunicationProtectionLevel))
				MDCommunicationProtectionLevel = parsedMDCommunicationProtectionLevel;
            else
				MDCommunicationProtectionLevel = MifareDesfireCommunicationProtectionLevel.Plain;

			// MDKeyNumberMain is read after the protection level, although nothing depends on that
			// order; its fallback is 0.
			if (int.TryParse(doc.Section(string.Empty).Key("00000061").Value, out int parsedMDKeyNumberMain))
				MDKeyNumberMain = parsedMDKeyNumberMain;
            else
				MDKeyNumberMain = 0;

			// The text is parsed as MD70MifareDesfireKeyType, a different enum from the
			// MifareDesfireKeyType the property holds, and GetMDKeyType converts between them. On
			// a parse failure the property gets MifareDesfireKeyType.AES directly, skipping the
			// conversion.
			if (Enum.TryParse(doc.Section(string.Empty).Key("00000058").Value, out MD70MifareDesfireKeyType parsedMDKeyType))
				MDKeyType = GetMDKeyType(parsedMDKeyType);
            else
				MDKeyType = MifareDesfireKeyType.AES;

			// MDKey is cleared on every load, like MCKey and MPKey, so none of the three card keys
			// survives a call to FromString.
			MDKey = null;

			// #################################### QR Code ####################################

			if (!doc.Section(string.Empty).Key("00010008").Value.IsNullOrEmpty())
				QRKey = doc.Section(string.Empty).Key("00010008").Value;
            else
				QRKey = null;

			// #################################### Devs ####################################

			if (!doc.Section(string.Empty).Key("0000devc").Value.IsNullOrEmpty())
				DevObject1Comment = doc.Section(string.Empty).Key("0000devc").Value;
            else
				DevObject1Comment = string.Empty;

			// #################################### Kbds ####################################

			if (!doc.Section(string.Empty).Key("0000kbdc").Value.IsNullOrEmpty())
				KbdObject1Comment = doc.Section(string.Empty).Key("0000kbdc").Value;
            else
				KbdObject1Comment = string.Empty;

			// #################################### Cdis ####################################

			if (!doc.Section(string.Empty).Key("0000cdic").Value.IsNullOrEmpty())
				CdiObject1Comment = doc.Section(string.Empty).Key("0000cdic").Value;
            else
				CdiObject1Comment = string.Empty;

			// #################################### Lcds ####################################

			if (!doc.Section(string.Empty).Key("000lcd1c").Value.IsNullOrEmpty())
				Lcd1Comment = doc.Section(string.Empty).Key("000lcd1c").Value;
            else
				Lcd1Comment = string.Empty;

			// The LCD comments use string.Empty, not null, for missing text, as do the device,
			// keyboard, input, output and function-key comments. Lcd1Comment was read just above
			// by the same rule.
			if (!doc.Section(string.Empty).Key("000lcd2c").Value.IsNullOrEmpty())
				Lcd2Comment = doc.Section(string.Empty).Key("000lcd2c").Value;
            else
				Lcd2Comment = string.Empty;

			// Lcd3Comment uses the same key shape as Lcd1 and Lcd2, differing only in the digit
			// inside the key.
			if (!doc.Section(string.Empty).Key("000lcd3c").Value.IsNullOrEmpty())
				Lcd3Comment = doc.Section(string.Empty).Key("000lcd3c").Value;
            else
				Lcd3Comment = string.Empty;

			// For Lcd4Comment, empty or null text becomes string.Empty and any other text is
			// copied exactly as returned.
			if (!doc.Section(string.Empty).Key("000lcd4c").Value.IsNullOrEmpty())
				Lcd4Comment = doc.Section(string.Empty).Key("000lcd4c").Value;
            else
				Lcd4Comment = string.Empty;

			// Lcd5Comment is the last LCD comment whose key follows the lcd-letter shape; the
			// sixth uses a numeric key.
			if (!doc.Section(string.Empty).Key("000lcd5c").Value.IsNullOrEmpty())
				Lcd5Comment = doc.Section(string.Empty).Key("000lcd5c").Value;
            else
				Lcd5Comment = string.Empty;

			// Lcd6Comment is read from a numeric key in the same range as the communication keys,
			// not from the lcd-letter shape used for the first five. Lcd6Mode, read much later
			// among the settings, has a separate key, and neither block looks at the other.
			if (!doc.Section(string.Empty).Key("00010025").Value.IsNullOrEmpty())
				Lcd6Comment = doc.Section(string.Empty).Key("00010025").Value;
            else
				Lcd6Comment = string.Empty;

			// #################################### Inps ####################################

			if (!doc.Section(string.Empty).Key("000in01c").Value.IsNullOrEmpty())
				InpObject1Comment = doc.Section(string.Empty).Key("000in01c").Value;
            else
				InpObject1Comment = string.Empty;

			// Inputs 1 to 32 each read their own key, whose two digits carry the input number, so
			// InpObject2Comment reads the key containing 02. A gap for one input leaves only that
			// input's comment empty.
			if (!doc.Section(string.Empty).Key("000in02c").Value.IsNullOrEmpty())
				InpObject2Comment = doc.Section(string.Empty).Key("000in02c").Value;
            else
				InpObject2Comment = string.Empty;

			// Empty or null text for input 3 gives string.Empty; any other text is copied exactly
			// as the document returns it.
			if (!doc.Section(string.Empty).Key("000in03c").Value.IsNullOrEmpty())
				InpObject3Comment = doc.Section(string.Empty).Key("000in03c").Value;
            else
				InpObject3Comment = string.Empty;

			// For input 4, no trimming or length limit is applied in this method, so a long
			// comment is stored whole.
			if (!doc.Section(string.Empty).Key("000in04c").Value.IsNullOrEmpty())
				InpObject4Comment = doc.Section(string.Empty).Key("000in04c").Value;
            else
				InpObject4Comment = string.Empty;

			// InpObject5Comment does not depend on any other property, so moving this block
			// changes nothing.
			if (!doc.Section(string.Empty).Key("000in05c").Value.IsNullOrEmpty())
				InpObject5Comment = doc.Section(string.Empty).Key("000in05c").Value;
            else
				InpObject5Comment = string.Empty;

			// The input 6 key is looked up twice, once for the test and once for the copy, and
			// both times in the empty-named section.
			if (!doc.Section(string.Empty).Key("000in06c").Value.IsNullOrEmpty())
				InpObject6Comment = doc.Section(string.Empty).Key("000in06c").Value;
            else
				InpObject6Comment = string.Empty;

			// Text placed under a named INI section with the input 7 key is not read here, because
			// only the empty-named section is consulted.
			if (!doc.Section(string.Empty).Key("000in07c").Value.IsNullOrEmpty())
				InpObject7Comment = doc.Section(string.Empty).Key("000in07c").Value;
            else
				InpObject7Comment = string.Empty;

			// For input 8, the else branch assigns string.Empty rather than null, unlike the
			// password fields above.
			if (!doc.Section(string.Empty).Key("000in08c").Value.IsNullOrEmpty())
				InpObject8Comment = doc.Section(string.Empty).Key("000in08c").Value;
            else
				InpObject8Comment = string.Empty;

			// Input 9 is the last input whose two-digit number starts with 0 in its key; from
			// input 10 on, both digits are significant.
			if (!doc.Section(string.Empty).Key("000in09c").Value.IsNullOrEmpty())
				InpObject9Comment = doc.Section(string.Empty).Key("000in09c").Value;
            else
				InpObject9Comment = string.Empty;

			// Reloading overwrites every input comment: if an earlier load set input 10's text and
			// the new text lacks its key, InpObject10Comment becomes string.Empty.
			if (!doc.Section(string.Empty).Key("000in10c").Value.IsNullOrEmpty())
				InpObject10Comment = doc.Section(string.Empty).Key("000in10c").Value;
            else
				InpObject10Comment = string.Empty;

			// Input 11 follows the same non-empty-or-empty rule; no part of the value is parsed.
			if (!doc.Section(string.Empty).Key("000in11c").Value.IsNullOrEmpty())
				InpObject11Comment = doc.Section(string.Empty).Key("000in11c").Value;
            else
				InpObject11Comment = string.Empty;

			// The input 12 comment can hold any characters the document returns, including digits
			// or the words True and False, since it is never passed to a parser.
			if (!doc.Section(string.Empty).Key("000in12c").Value.IsNullOrEmpty())
				InpObject12Comment = doc.Section(string.Empty).Key("000in12c").Value;
            else
				InpObject12Comment = string.Empty;

			// For input 13, a missing key and a key with an empty value both end as string.Empty,
			// so after loading the two cannot be told apart.
			if (!doc.Section(string.Empty).Key("000in13c").Value.IsNullOrEmpty())
				InpObject13Comment = doc.Section(string.Empty).Key("000in13c").Value;
            else
				InpObject13Comment = string.Empty;

			// Input 14 comment: text copied as is, with no link to any other input setting.
			if (!doc.Section(string.Empty).Key("000in14c").Value.IsNullOrEmpty())
				InpObject14Comment = doc.Section(string.Empty).Key("000in14c").Value;
            else
				InpObject14Comment = string.Empty;

			// Input 15 is read with the same two-step check and copy as the inputs before it.
			if (!doc.Section(string.Empty).Key("000in15c").Value.IsNullOrEmpty())
				InpObject15Comment = doc.Section(string.Empty).Key("000in15c").Value;
            else
				InpObject15Comment = string.Empty;

			// Input 16 marks the midpoint of the 32 input comments; the key shape stays the same
			// through input 32.
			if (!doc.Section(string.Empty).Key("000in16c").Value.IsNullOrEmpty())
				InpObject16Comment = doc.Section(string.Empty).Key("000in16c").Value;
            else
				InpObject16Comment = string.Empty;

			// Input 17 comment, read only from its own key and set to string.Empty when that key
			// is empty.
			if (!doc.Section(string.Empty).Key("000in17c").Value.IsNullOrEmpty())
				InpObject17Comment = doc.Section(string.Empty).Key("000in17c").Value;
            else
				InpObject17Comment = string.Empty;

			// InpObject18Comment is assigned on every call, whether or not the text mentions input
			// 18.
			if (!doc.Section(string.Empty).Key("000in18c").Value.IsNullOrEmpty())
				InpObject18Comment = doc.Section(string.Empty).Key("000in18c").Value;
            else
				InpObject18Comment = string.Empty;

			// For input 19, empty text gives string.Empty and non-empty text is kept verbatim.
			if (!doc.Section(string.Empty).Key("000in19c").Value.IsNullOrEmpty())
				InpObject19Comment = doc.Section(string.Empty).Key("000in19c").Value;
            else
				InpObject19Comment = string.Empty;

			// Input 20 comment; as with all inputs, nothing here depends on a device mode or an
			// input count setting.
			if (!doc.Section(string.Empty).Key("000in20c").Value.IsNullOrEmpty())
				InpObject20Comment = doc.Section(string.Empty).Key("000in20c").Value;
            else
				InpObject20Comment = string.Empty;

			// Input 21 follows the same pattern, reading the key containing 21.
			if (!doc.Section(string.Empty).Key("000in21c").Value.IsNullOrEmpty())
				InpObject21Comment = doc.Section(string.Empty).Key("000in21c").Value;
            else
				InpObject21Comment = string.Empty;

			// For input 22, a non-empty value passes straight through, with no escaping or
			// unescaping in this method.
			if (!doc.Section(string.Empty).Key("000in22c").Value.IsNullOrEmpty())
				InpObject22Comment = doc.Section(string.Empty).Key("000in22c").Value;
            else
				InpObject22Comment = string.Empty;

			// Input 23 comment: empty becomes string.Empty.
			if (!doc.Section(string.Empty).Key("000in23c").Value.IsNullOrEmpty())
				InpObject23Comment = doc.Section(string.Empty).Key("000in23c").Value;
            else
				InpObject23Comment = string.Empty;

			// Input 24 is read and stored independently of inputs 23 and 25.
			if (!doc.Section(string.Empty).Key("000in24c").Value.IsNullOrEmpty())
				InpObject24Comment = doc.Section(string.Empty).Key("000in24c").Value;
            else
				InpObject24Comment = string.Empty;

			// Input 25 comment; its key differs from its neighbours only in the two digits.
			if (!doc.Section(string.Empty).Key("000in25c").Value.IsNullOrEmpty())
				InpObject25Comment = doc.Section(string.Empty).Key("000in25c").Value;
            else
				InpObject25Comment = string.Empty;

			// For input 26, any earlier comment is replaced by the new value or by string.Empty.
			if (!doc.Section(string.Empty).Key("000in26c").Value.IsNullOrEmpty())
				InpObject26Comment = doc.Section(string.Empty).Key("000in26c").Value;
            else
				InpObject26Comment = string.Empty;

			// Input 27 comment, with no parsing or validation applied.
			if (!doc.Section(string.Empty).Key("000in27c").Value.IsNullOrEmpty())
				InpObject27Comment = doc.Section(string.Empty).Key("000in27c").Value;
            else
				InpObject27Comment = string.Empty;

			// Input 28 comment: read from the empty-named section and copied if non-empty.
			if (!doc.Section(string.Empty).Key("000in28c").Value.IsNullOrEmpty())
				InpObject28Comment = doc.Section(string.Empty).Key("000in28c").Value;
            else
				InpObject28Comment = string.Empty;

			// Input 29 follows the same rule as the other inputs.
			if (!doc.Section(string.Empty).Key("000in29c").Value.IsNullOrEmpty())
				InpObject29Comment = doc.Section(string.Empty).Key("000in29c").Value;
            else
				InpObject29Comment = string.Empty;

			// For input 30, missing text yields string.Empty.
			if (!doc.Section(string.Empty).Key("000in30c").Value.IsNullOrEmpty())
				InpObject30Comment = doc.Section(string.Empty).Key("000in30c").Value;
            else
				InpObject30Comment = string.Empty;

			// Input 31 is the second-to-last input comment.
			if (!doc.Section(string.Empty).Key("000in31c").Value.IsNullOrEmpty())
				InpObject31Comment = doc.Section(string.Empty).Key("000in31c").Value;
            else
				InpObject31Comment = string.Empty;

			// Input 32 is the last input comment read. After it, each of the 32 InpObject comment
			// properties holds either text from the document or string.Empty.
			if (!doc.Section(string.Empty).Key("000in32c").Value.IsNullOrEmpty())
				InpObject32Comment = doc.Section(string.Empty).Key("000in32c").Value;
            else
				InpObject32Comment = string.Empty;

			// #################################### Outs ####################################

			if (!doc.Section(string.Empty).Key("00out01c").Value.IsNullOrEmpty())
				OutObject1Comment = doc.Section(string.Empty).Key("00out01c").Value;
            else
				OutObject1Comment = string.Empty;

			// Outputs 1 to 32 mirror the inputs: each reads its own key with the two-digit output
			// number, and output 2 reads the key containing 02. The output 1 comment just above
			// follows the same rule.
			if (!doc.Section(string.Empty).Key("00out02c").Value.IsNullOrEmpty())
				OutObject2Comment = doc.Section(string.Empty).Key("00out02c").Value;
            else
				OutObject2Comment = string.Empty;

			// For output 3, empty or null text gives string.Empty and anything else is copied
			// unchanged.
			if (!doc.Section(string.Empty).Key("00out03c").Value.IsNullOrEmpty())
				OutObject3Comment = doc.Section(string.Empty).Key("00out03c").Value;
            else
				OutObject3Comment = string.Empty;

			// The output 4 key is read twice from the same doc, once for the emptiness test and
			// once for the value.
			if (!doc.Section(string.Empty).Key("00out04c").Value.IsNullOrEmpty())
				OutObject4Comment = doc.Section(string.Empty).Key("00out04c").Value;
            else
				OutObject4Comment = string.Empty;

			// Output 5 comment; no trimming or length limit is applied here.
			if (!doc.Section(string.Empty).Key("00out05c").Value.IsNullOrEmpty())
				OutObject5Comment = doc.Section(string.Empty).Key("00out05c").Value;
            else
				OutObject5Comment = string.Empty;

			// For output 6, the else branch assigns string.Empty, so reloading text without this
			// key clears an earlier comment.
			if (!doc.Section(string.Empty).Key("00out06c").Value.IsNullOrEmpty())
				OutObject6Comment = doc.Section(string.Empty).Key("00out06c").Value;
            else
				OutObject6Comment = string.Empty;

			// Output 7 comment, independent of the matching input comment: input 7 and output 7
			// come from different keys.
			if (!doc.Section(string.Empty).Key("00out07c").Value.IsNullOrEmpty())
				OutObject7Comment = doc.Section(string.Empty).Key("00out07c").Value;
            else
				OutObject7Comment = string.Empty;

			// For output 8, a missing key and an empty value both end as string.Empty.
			if (!doc.Section(string.Empty).Key("00out08c").Value.IsNullOrEmpty())
				OutObject8Comment = doc.Section(string.Empty).Key("00out08c").Value;
            else
				OutObject8Comment = string.Empty;

			// Output 9 is the last output with a leading 0 in its two digits.
			if (!doc.Section(string.Empty).Key("00out09c").Value.IsNullOrEmpty())
				OutObject9Comment = doc.Section(string.Empty).Key("00out09c").Value;
            else
				OutObject9Comment = string.Empty;

			// Output 10 comment follows the same non-empty-or-empty rule.
			if (!doc.Section(string.Empty).Key("00out10c").Value.IsNullOrEmpty())
				OutObject10Comment = doc.Section(string.Empty).Key("00out10c").Value;
            else
				OutObject10Comment = string.Empty;

			// For output 11, text under a named section with this key is not read.
			if (!doc.Section(string.Empty).Key("00out11c").Value.IsNullOrEmpty())
				OutObject11Comment = doc.Section(string.Empty).Key("00out11c").Value;
            else
				OutObject11Comment = string.Empty;

			// Output 12 comment: copied verbatim when non-empty.
			if (!doc.Section(string.Empty).Key("00out12c").Value.IsNullOrEmpty())
				OutObject12Comment = doc.Section(string.Empty).Key("00out12c").Value;
            else
				OutObject12Comment = string.Empty;

			// For output 13, no other property is consulted and no other property changes.
			if (!doc.Section(string.Empty).Key("00out13c").Value.IsNullOrEmpty())
				OutObject13Comment = doc.Section(string.Empty).Key("00out13c").Value;
            else
				OutObject13Comment = string.Empty;

			// Output 14 comment, assigned on every call.
			if (!doc.Section(string.Empty).Key("00out14c").Value.IsNullOrEmpty())
				OutObject14Comment = doc.Section(string.Empty).Key("00out14c").Value;
            else
				OutObject14Comment = string.Empty;

			// For output 15, text such as "True" is stored as a plain string; comments are never
			// passed to bool.TryParse.
			if (!doc.Section(string.Empty).Key("00out15c").Value.IsNullOrEmpty())
				OutObject15Comment = doc.Section(string.Empty).Key("00out15c").Value;
            else
				OutObject15Comment = string.Empty;

			// Output 16, the midpoint of the 32 outputs, keeps the same key shape.
			if (!doc.Section(string.Empty).Key("00out16c").Value.IsNullOrEmpty())
				OutObject16Comment = doc.Section(string.Empty).Key("00out16c").Value;
            else
				OutObject16Comment = string.Empty;

			// For output 17, empty becomes string.Empty and other text is kept.
			if (!doc.Section(string.Empty).Key("00out17c").Value.IsNullOrEmpty())
				OutObject17Comment = doc.Section(string.Empty).Key("00out17c").Value;
            else
				OutObject17Comment = string.Empty;

			// Output 18 comment: the if and else branches both assign, so the property always
			// receives a new value here.
			if (!doc.Section(string.Empty).Key("00out18c").Value.IsNullOrEmpty())
				OutObject18Comment = doc.Section(string.Empty).Key("00out18c").Value;
            else
				OutObject18Comment = string.Empty;

			// Output 19 comment, read from its own key.
			if (!doc.Section(string.Empty).Key("00out19c").Value.IsNullOrEmpty())
				OutObject19Comment = doc.Section(string.Empty).Key("00out19c").Value;
            else
				OutObject19Comment = string.Empty;

			// For output 20, the value is copied exactly as the document returns it.
			if (!doc.Section(string.Empty).Key("00out20c").Value.IsNullOrEmpty())
				OutObject20Comment = doc.Section(string.Empty).Key("00out20c").Value;
            else
				OutObject20Comment = string.Empty;

			// Output 21 follows the same rule as the outputs before it.
			if (!doc.Section(string.Empty).Key("00out21c").Value.IsNullOrEmpty())
				OutObject21Comment = doc.Section(string.Empty).Key("00out21c").Value;
            else
				OutObject21Comment = string.Empty;

			// For output 22, empty text clears any earlier comment to string.Empty.
			if (!doc.Section(string.Empty).Key("00out22c").Value.IsNullOrEmpty())
				OutObject22Comment = doc.Section(string.Empty).Key("00out22c").Value;
            else
				OutObject22Comment = string.Empty;

			// Output 23 comment; nothing here depends on how many outputs the device has.
			if (!doc.Section(string.Empty).Key("00out23c").Value.IsNullOrEmpty())
				OutObject23Comment = doc.Section(string.Empty).Key("00out23c").Value;
            else
				OutObject23Comment = string.Empty;

			// Output 24 is stored independently of its neighbours.
			if (!doc.Section(string.Empty).Key("00out24c").Value.IsNullOrEmpty())
				OutObject24Comment = doc.Section(string.Empty).Key("00out24c").Value;
            else
				OutObject24Comment = string.Empty;

			// For output 25, a non-empty value passes straight through.
			if (!doc.Section(string.Empty).Key("00out25c").Value.IsNullOrEmpty())
				OutObject25Comment = doc.Section(string.Empty).Key("00out25c").Value;
            else
				OutObject25Comment = string.Empty;

			// Output 26 comment: empty gives string.Empty.
			if (!doc.Section(string.Empty).Key("00out26c").Value.IsNullOrEmpty())
				OutObject26Comment = doc.Section(string.Empty).Key("00out26c").Value;
            else
				OutObject26Comment = string.Empty;

			// Output 27 comment, with no validation.
			if (!doc.Section(string.Empty).Key("00out27c").Value.IsNullOrEmpty())
				OutObject27Comment = doc.Section(string.Empty).Key("00out27c").Value;
            else
				OutObject27Comment = string.Empty;

			// Output 28 follows the same two-step lookup.
			if (!doc.Section(string.Empty).Key("00out28c").Value.IsNullOrEmpty())
				OutObject28Comment = doc.Section(string.Empty).Key("00out28c").Value;
            else
				OutObject28Comment = string.Empty;

			// For output 29, missing text yields string.Empty.
			if (!doc.Section(string.Empty).Key("00out29c").Value.IsNullOrEmpty())
				OutObject29Comment = doc.Section(string.Empty).Key("00out29c").Value;
            else
				OutObject29Comment = string.Empty;

			// Output 30 comment, read and stored like the rest.
			if (!doc.Section(string.Empty).Key("00out30c").Value.IsNullOrEmpty())
				OutObject30Comment = doc.Section(string.Empty).Key("00out30c").Value;
            else
				OutObject30Comment = string.Empty;

			// Output 31 is the second-to-last output comment.
			if (!doc.Section(string.Empty).Key("00out31c").Value.IsNullOrEmpty())
				OutObject31Comment = doc.Section(string.Empty).Key("00out31c").Value;
            else
				OutObject31Comment = string.Empty;

			// Output 32 is the last output comment; after it, all 32 OutObject comment properties
			// hold document text or string.Empty.
			if (!doc.Section(string.Empty).Key("00out32c").Value.IsNullOrEmpty())
				OutObject32Comment = doc.Section(string.Empty).Key("00out32c").Value;
            else
				OutObject32Comment = string.Empty;

			// #################################### Num ####################################

			// F1
			if (bool.TryParse(doc.Section(string.Empty).Key("000f001e").Value, out bool parseKeyF1_1)) KeyF1 = (OnOff)Convert.ToInt16(parseKeyF1_1); else KeyF1 = OnOff.On;
			// Each function key reads two keys: the one ending in e gives its OnOff flag through
			// bool.TryParse in the statement above, and the one ending in d gives its comment
			// text. F1 to F16 fall back to On when the flag text is missing or is not True or
			// False, and F17 to F255 fall back to Off. Text that lists no flags at all therefore
			// leaves exactly the first sixteen keys On.
			if (!doc.Section(string.Empty).Key("000f001d").Value.IsNullOrEmpty()) KeyF1Comment = doc.Section(string.Empty).Key("000f001d").Value; else KeyF1Comment = string.Empty;

			// F2
			if (bool.TryParse(doc.Section(string.Empty).Key("000f002e").Value, out bool parseKeyF2_1)) KeyF2 = (OnOff)Convert.ToInt16(parseKeyF2_1); else KeyF2 = OnOff.On;
			// For F2, "TRUE" or " true " gives the OnOff member with value 1 and "false" gives
			// value 0, while "1", "yes" or an empty value keep the On fallback.
			if (!doc.Section(string.Empty).Key("000f002d").Value.IsNullOrEmpty()) KeyF2Comment = doc.Section(string.Empty).Key("000f002d").Value; else KeyF2Comment = string.Empty;

			// F3
			if (bool.TryParse(doc.Section(string.Empty).Key("000f003e").Value, out bool parseKeyF3_1)) KeyF3 = (OnOff)Convert.ToInt16(parseKeyF3_1); else KeyF3 = OnOff.On;
			// The F3 comment key is read whether or not its flag ends On, so an Off key still
			// keeps its text, and an empty comment becomes string.Empty.
			if (!doc.Section(string.Empty).Key("000f003d").Value.IsNullOrEmpty()) KeyF3Comment = doc.Section(string.Empty).Key("000f003d").Value; else KeyF3Comment = string.Empty;

			// F4
			if (bool.TryParse(doc.Section(string.Empty).Key("000f004e").Value, out bool parseKeyF4_1)) KeyF4 = (OnOff)Convert.ToInt16(parseKeyF4_1); else KeyF4 = OnOff.On;
			// Each parse target has its own name because an out variable declared in an if
			// condition stays in scope for the rest of the method body, and reusing a name there
			// would not compile.
			if (!doc.Section(string.Empty).Key("000f004d").Value.IsNullOrEmpty()) KeyF4Comment = doc.Section(string.Empty).Key("000f004d").Value; else KeyF4Comment = string.Empty;

			// F5
			if (bool.TryParse(doc.Section(string.Empty).Key("000f005e").Value, out bool parseKeyF5_1)) KeyF5 = (OnOff)Convert.ToInt16(parseKeyF5_1); else KeyF5 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f005d").Value.IsNullOrEmpty()) KeyF5Comment = doc.Section(string.Empty).Key("000f005d").Value; else KeyF5Comment = string.Empty;

			// F6
			if (bool.TryParse(doc.Section(string.Empty).Key("000f006e").Value, out bool parseKeyF6_1)) KeyF6 = (OnOff)Convert.ToInt16(parseKeyF6_1); else KeyF6 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f006d").Value.IsNullOrEmpty()) KeyF6Comment = doc.Section(string.Empty).Key("000f006d").Value; else KeyF6Comment = string.Empty;

			// F7
			if (bool.TryParse(doc.Section(string.Empty).Key("000f007e").Value, out bool parseKeyF7_1)) KeyF7 = (OnOff)Convert.ToInt16(parseKeyF7_1); else KeyF7 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f007d").Value.IsNullOrEmpty()) KeyF7Comment = doc.Section(string.Empty).Key("000f007d").Value; else KeyF7Comment = string.Empty;

			// F8
			if (bool.TryParse(doc.Section(string.Empty).Key("000f008e").Value, out bool parseKeyF8_1)) KeyF8 = (OnOff)Convert.ToInt16(parseKeyF8_1); else KeyF8 = OnOff.On;
			// For F8, the flag key and the text key differ only in the last letter. Text meant as
			// a comment but placed under the e key fails bool.TryParse unless it is True or False,
			// and the flag then falls to On.
			if (!doc.Section(string.Empty).Key("000f008d").Value.IsNullOrEmpty()) KeyF8Comment = doc.Section(string.Empty).Key("000f008d").Value; else KeyF8Comment = string.Empty;

			// F9
			if (bool.TryParse(doc.Section(string.Empty).Key("000f009e").Value, out bool parseKeyF9_1)) KeyF9 = (OnOff)Convert.ToInt16(parseKeyF9_1); else KeyF9 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f009d").Value.IsNullOrEmpty()) KeyF9Comment = doc.Section(string.Empty).Key("000f009d").Value; else KeyF9Comment = string.Empty;

			// F10
			if (bool.TryParse(doc.Section(string.Empty).Key("000f010e").Value, out bool parseKeyF10_1)) KeyF10 = (OnOff)Convert.ToInt16(parseKeyF10_1); else KeyF10 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f010d").Value.IsNullOrEmpty()) KeyF10Comment = doc.Section(string.Empty).Key("000f010d").Value; else KeyF10Comment = string.Empty;

			// F11
			if (bool.TryParse(doc.Section(string.Empty).Key("000f011e").Value, out bool parseKeyF11_1)) KeyF11 = (OnOff)Convert.ToInt16(parseKeyF11_1); else KeyF11 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f011d").Value.IsNullOrEmpty()) KeyF11Comment = doc.Section(string.Empty).Key("000f011d").Value; else KeyF11Comment = string.Empty;

			// F12
			if (bool.TryParse(doc.Section(string.Empty).Key("000f012e").Value, out bool parseKeyF12_1)) KeyF12 = (OnOff)Convert.ToInt16(parseKeyF12_1); else KeyF12 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f012d").Value.IsNullOrEmpty()) KeyF12Comment = doc.Section(string.Empty).Key("000f012d").Value; else KeyF12Comment = string.Empty;

			// F13
			if (bool.TryParse(doc.Section(string.Empty).Key("000f013e").Value, out bool parseKeyF13_1)) KeyF13 = (OnOff)Convert.ToInt16(parseKeyF13_1); else KeyF13 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f013d").Value.IsNullOrEmpty()) KeyF13Comment = doc.Section(string.Empty).Key("000f013d").Value; else KeyF13Comment = string.Empty;

			// F14
			if (bool.TryParse(doc.Section(string.Empty).Key("000f014e").Value, out bool parseKeyF14_1)) KeyF14 = (OnOff)Convert.ToInt16(parseKeyF14_1); else KeyF14 = OnOff.On;
			if (!doc.Section(string.Empty).Key("000f014d").Value.IsNullOrEmpty()) KeyF14Comment = doc.Section(string.Empty).Key("000f014d").Value; else KeyF14Comment = string.Empty;

			// F15
			if (bool.TryParse(doc.Section(string.Empty).Key("000f015e").Value, out bool parseKeyF15_1)) KeyF15 = (OnOff)Convert.ToInt16(parseKeyF15_1); else KeyF15 = OnOff.On;
			// F15 is still among the keys whose flag falls back to On.
			if (!doc.Section(string.Empty).Key("000f015d").Value.IsNullOrEmpty()) KeyF15Comment = doc.Section(string.Empty).Key("000f015d").Value; else KeyF15Comment = string.Empty;

			// F16
			if (bool.TryParse(doc.Section(string.Empty).Key("000f016e").Value, out bool parseKeyF16_1)) KeyF16 = (OnOff)Convert.ToInt16(parseKeyF16_1); else KeyF16 = OnOff.On;
			// F16 is the last key whose flag falls back to On: text with no flag keys gives KeyF16
			// On and KeyF17 Off.
			if (!doc.Section(string.Empty).Key("000f016d").Value.IsNullOrEmpty()) KeyF16Comment = doc.Section(string.Empty).Key("000f016d").Value; else KeyF16Comment = string.Empty;

			// F17
			if (bool.TryParse(doc.Section(string.Empty).Key("000f017e").Value, out bool parseKeyF17_1)) KeyF17 = (OnOff)Convert.ToInt16(parseKeyF17_1); else KeyF17 = OnOff.Off;
			// From F17 onward a missing or unreadable flag gives Off, so F17 ends On only when its
			// flag text reads True.
			if (!doc.Section(string.Empty).Key("000f017d").Value.IsNullOrEmpty()) KeyF17Comment = doc.Section(string.Empty).Key("000f017d").Value; else KeyF17Comment = string.Empty;

			// F18
			if (bool.TryParse(doc.Section(string.Empty).Key("000f018e").Value, out bool parseKeyF18_1)) KeyF18 = (OnOff)Convert.ToInt16(parseKeyF18_1); else KeyF18 = OnOff.Off;
			// For F18, "False" and a missing value both end as Off, so after loading, KeyF18 alone
			// cannot tell the two apart.
			if (!doc.Section(string.Empty).Key("000f018d").Value.IsNullOrEmpty()) KeyF18Comment = doc.Section(string.Empty).Key("000f018d").Value; else KeyF18Comment = string.Empty;

			// F19
			if (bool.TryParse(doc.Section(string.Empty).Key("000f019e").Value, out bool parseKeyF19_1)) KeyF19 = (OnOff)Convert.ToInt16(parseKeyF19_1); else KeyF19 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f019d").Value.IsNullOrEmpty()) KeyF19Comment = doc.Section(string.Empty).Key("000f019d").Value; else KeyF19Comment = string.Empty;

			// F20
			if (bool.TryParse(doc.Section(string.Empty).Key("000f020e").Value, out bool parseKeyF20_1)) KeyF20 = (OnOff)Convert.ToInt16(parseKeyF20_1); else KeyF20 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f020d").Value.IsNullOrEmpty()) KeyF20Comment = doc.Section(string.Empty).Key("000f020d").Value; else KeyF20Comment = string.Empty;

			// F21
			if (bool.TryParse(doc.Section(string.Empty).Key("000f021e").Value, out bool parseKeyF21_1)) KeyF21 = (OnOff)Convert.ToInt16(parseKeyF21_1); else KeyF21 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f021d").Value.IsNullOrEmpty()) KeyF21Comment = doc.Section(string.Empty).Key("000f021d").Value; else KeyF21Comment = string.Empty;

			// F22
			if (bool.TryParse(doc.Section(string.Empty).Key("000f022e").Value, out bool parseKeyF22_1)) KeyF22 = (OnOff)Convert.ToInt16(parseKeyF22_1); else KeyF22 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f022d").Value.IsNullOrEmpty()) KeyF22Comment = doc.Section(string.Empty).Key("000f022d").Value; else KeyF22Comment = string.Empty;

			// F23
			if (bool.TryParse(doc.Section(string.Empty).Key("000f023e").Value, out bool parseKeyF23_1)) KeyF23 = (OnOff)Convert.ToInt16(parseKeyF23_1); else KeyF23 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f023d").Value.IsNullOrEmpty()) KeyF23Comment = doc.Section(string.Empty).Key("000f023d").Value; else KeyF23Comment = string.Empty;

			// F24
			if (bool.TryParse(doc.Section(string.Empty).Key("000f024e").Value, out bool parseKeyF24_1)) KeyF24 = (OnOff)Convert.ToInt16(parseKeyF24_1); else KeyF24 = OnOff.Off;
			// The F24 comment does not depend on the flag; a comment with an Off flag is kept.
			if (!doc.Section(string.Empty).Key("000f024d").Value.IsNullOrEmpty()) KeyF24Comment = doc.Section(string.Empty).Key("000f024d").Value; else KeyF24Comment = string.Empty;

			// F25
			if (bool.TryParse(doc.Section(string.Empty).Key("000f025e").Value, out bool parseKeyF25_1)) KeyF25 = (OnOff)Convert.ToInt16(parseKeyF25_1); else KeyF25 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f025d").Value.IsNullOrEmpty()) KeyF25Comment = doc.Section(string.Empty).Key("000f025d").Value; else KeyF25Comment = string.Empty;

			// F26
			if (bool.TryParse(doc.Section(string.Empty).Key("000f026e").Value, out bool parseKeyF26_1)) KeyF26 = (OnOff)Convert.ToInt16(parseKeyF26_1); else KeyF26 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f026d").Value.IsNullOrEmpty()) KeyF26Comment = doc.Section(string.Empty).Key("000f026d").Value; else KeyF26Comment = string.Empty;

			// F27
			if (bool.TryParse(doc.Section(string.Empty).Key("000f027e").Value, out bool parseKeyF27_1)) KeyF27 = (OnOff)Convert.ToInt16(parseKeyF27_1); else KeyF27 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f027d").Value.IsNullOrEmpty()) KeyF27Comment = doc.Section(string.Empty).Key("000f027d").Value; else KeyF27Comment = string.Empty;

			// F28
			if (bool.TryParse(doc.Section(string.Empty).Key("000f028e").Value, out bool parseKeyF28_1)) KeyF28 = (OnOff)Convert.ToInt16(parseKeyF28_1); else KeyF28 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f028d").Value.IsNullOrEmpty()) KeyF28Comment = doc.Section(string.Empty).Key("000f028d").Value; else KeyF28Comment = string.Empty;

			// F29
			if (bool.TryParse(doc.Section(string.Empty).Key("000f029e").Value, out bool parseKeyF29_1)) KeyF29 = (OnOff)Convert.ToInt16(parseKeyF29_1); else KeyF29 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f029d").Value.IsNullOrEmpty()) KeyF29Comment = doc.Section(string.Empty).Key("000f029d").Value; else KeyF29Comment = string.Empty;

			// F30
			if (bool.TryParse(doc.Section(string.Empty).Key("000f030e").Value, out bool parseKeyF30_1)) KeyF30 = (OnOff)Convert.ToInt16(parseKeyF30_1); else KeyF30 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f030d").Value.IsNullOrEmpty()) KeyF30Comment = doc.Section(string.Empty).Key("000f030d").Value; else KeyF30Comment = string.Empty;

			// F31
			if (bool.TryParse(doc.Section(string.Empty).Key("000f031e").Value, out bool parseKeyF31_1)) KeyF31 = (OnOff)Convert.ToInt16(parseKeyF31_1); else KeyF31 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f031d").Value.IsNullOrEmpty()) KeyF31Comment = doc.Section(string.Empty).Key("000f031d").Value; else KeyF31Comment = string.Empty;

			// F32
			if (bool.TryParse(doc.Section(string.Empty).Key("000f032e").Value, out bool parseKeyF32_1)) KeyF32 = (OnOff)Convert.ToInt16(parseKeyF32_1); else KeyF32 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f032d").Value.IsNullOrEmpty()) KeyF32Comment = doc.Section(string.Empty).Key("000f032d").Value; else KeyF32Comment = string.Empty;

			// F33
			if (bool.TryParse(doc.Section(string.Empty).Key("000f033e").Value, out bool parseKeyF33_1)) KeyF33 = (OnOff)Convert.ToInt16(parseKeyF33_1); else KeyF33 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f033d").Value.IsNullOrEmpty()) KeyF33Comment = doc.Section(string.Empty).Key("000f033d").Value; else KeyF33Comment = string.Empty;

			// F34
			if (bool.TryParse(doc.Section(string.Empty).Key("000f034e").Value, out bool parseKeyF34_1)) KeyF34 = (OnOff)Convert.ToInt16(parseKeyF34_1); else KeyF34 = OnOff.Off;
			// Both properties of each pair are assigned on every call, so reloading from text that
			// omits F34 resets KeyF34 to Off and its comment to string.Empty instead of keeping
			// earlier values.
			if (!doc.Section(string.Empty).Key("000f034d").Value.IsNullOrEmpty()) KeyF34Comment = doc.Section(string.Empty).Key("000f034d").Value; else KeyF34Comment = string.Empty;

			// F35
			if (bool.TryParse(doc.Section(string.Empty).Key("000f035e").Value, out bool parseKeyF35_1)) KeyF35 = (OnOff)Convert.ToInt16(parseKeyF35_1); else KeyF35 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f035d").Value.IsNullOrEmpty()) KeyF35Comment = doc.Section(string.Empty).Key("000f035d").Value; else KeyF35Comment = string.Empty;

			// F36
			if (bool.TryParse(doc.Section(string.Empty).Key("000f036e").Value, out bool parseKeyF36_1)) KeyF36 = (OnOff)Convert.ToInt16(parseKeyF36_1); else KeyF36 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f036d").Value.IsNullOrEmpty()) KeyF36Comment = doc.Section(string.Empty).Key("000f036d").Value; else KeyF36Comment = string.Empty;

			// F37
			if (bool.TryParse(doc.Section(string.Empty).Key("000f037e").Value, out bool parseKeyF37_1)) KeyF37 = (OnOff)Convert.ToInt16(parseKeyF37_1); else KeyF37 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f037d").Value.IsNullOrEmpty()) KeyF37Comment = doc.Section(string.Empty).Key("000f037d").Value; else KeyF37Comment = string.Empty;

			// F38
			if (bool.TryParse(doc.Section(string.Empty).Key("000f038e").Value, out bool parseKeyF38_1)) KeyF38 = (OnOff)Convert.ToInt16(parseKeyF38_1); else KeyF38 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f038d").Value.IsNullOrEmpty()) KeyF38Comment = doc.Section(string.Empty).Key("000f038d").Value; else KeyF38Comment = string.Empty;

			// F39
			if (bool.TryParse(doc.Section(string.Empty).Key("000f039e").Value, out bool parseKeyF39_1)) KeyF39 = (OnOff)Convert.ToInt16(parseKeyF39_1); else KeyF39 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f039d").Value.IsNullOrEmpty()) KeyF39Comment = doc.Section(string.Empty).Key("000f039d").Value; else KeyF39Comment = string.Empty;

			// F40
			if (bool.TryParse(doc.Section(string.Empty).Key("000f040e").Value, out bool parseKeyF40_1)) KeyF40 = (OnOff)Convert.ToInt16(parseKeyF40_1); else KeyF40 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f040d").Value.IsNullOrEmpty()) KeyF40Comment = doc.Section(string.Empty).Key("000f040d").Value; else KeyF40Comment = string.Empty;

			// F41
			if (bool.TryParse(doc.Section(string.Empty).Key("000f041e").Value, out bool parseKeyF41_1)) KeyF41 = (OnOff)Convert.ToInt16(parseKeyF41_1); else KeyF41 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f041d").Value.IsNullOrEmpty()) KeyF41Comment = doc.Section(string.Empty).Key("000f041d").Value; else KeyF41Comment = string.Empty;

			// F42
			if (bool.TryParse(doc.Section(string.Empty).Key("000f042e").Value, out bool parseKeyF42_1)) KeyF42 = (OnOff)Convert.ToInt16(parseKeyF42_1); else KeyF42 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f042d").Value.IsNullOrEmpty()) KeyF42Comment = doc.Section(string.Empty).Key("000f042d").Value; else KeyF42Comment = string.Empty;

			// F43
			if (bool.TryParse(doc.Section(string.Empty).Key("000f043e").Value, out bool parseKeyF43_1)) KeyF43 = (OnOff)Convert.ToInt16(parseKeyF43_1); else KeyF43 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f043d").Value.IsNullOrEmpty()) KeyF43Comment = doc.Section(string.Empty).Key("000f043d").Value; else KeyF43Comment = string.Empty;

			// F44
			if (bool.TryParse(doc.Section(string.Empty).Key("000f044e").Value, out bool parseKeyF44_1)) KeyF44 = (OnOff)Convert.ToInt16(parseKeyF44_1); else KeyF44 = OnOff.Off;
			// An unrecognised flag value such as "enabled" for F44 ends as Off, the same as no
			// value at all.
			if (!doc.Section(string.Empty).Key("000f044d").Value.IsNullOrEmpty()) KeyF44Comment = doc.Section(string.Empty).Key("000f044d").Value; else KeyF44Comment = string.Empty;

			// F45
			if (bool.TryParse(doc.Section(string.Empty).Key("000f045e").Value, out bool parseKeyF45_1)) KeyF45 = (OnOff)Convert.ToInt16(parseKeyF45_1); else KeyF45 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f045d").Value.IsNullOrEmpty()) KeyF45Comment = doc.Section(string.Empty).Key("000f045d").Value; else KeyF45Comment = string.Empty;

			// F46
			if (bool.TryParse(doc.Section(string.Empty).Key("000f046e").Value, out bool parseKeyF46_1)) KeyF46 = (OnOff)Convert.ToInt16(parseKeyF46_1); else KeyF46 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f046d").Value.IsNullOrEmpty()) KeyF46Comment = doc.Section(string.Empty).Key("000f046d").Value; else KeyF46Comment = string.Empty;

			// F47
			if (bool.TryParse(doc.Section(string.Empty).Key("000f047e").Value, out bool parseKeyF47_1)) KeyF47 = (OnOff)Convert.ToInt16(parseKeyF47_1); else KeyF47 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f047d").Value.IsNullOrEmpty()) KeyF47Comment = doc.Section(string.Empty).Key("000f047d").Value; else KeyF47Comment = string.Empty;

			// F48
			if (bool.TryParse(doc.Section(string.Empty).Key("000f048e").Value, out bool parseKeyF48_1)) KeyF48 = (OnOff)Convert.ToInt16(parseKeyF48_1); else KeyF48 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f048d").Value.IsNullOrEmpty()) KeyF48Comment = doc.Section(string.Empty).Key("000f048d").Value; else KeyF48Comment = string.Empty;

			// F49
			if (bool.TryParse(doc.Section(string.Empty).Key("000f049e").Value, out bool parseKeyF49_1)) KeyF49 = (OnOff)Convert.ToInt16(parseKeyF49_1); else KeyF49 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f049d").Value.IsNullOrEmpty()) KeyF49Comment = doc.Section(string.Empty).Key("000f049d").Value; else KeyF49Comment = string.Empty;

			// F50
			if (bool.TryParse(doc.Section(string.Empty).Key("000f050e").Value, out bool parseKeyF50_1)) KeyF50 = (OnOff)Convert.ToInt16(parseKeyF50_1); else KeyF50 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f050d").Value.IsNullOrEmpty()) KeyF50Comment = doc.Section(string.Empty).Key("000f050d").Value; else KeyF50Comment = string.Empty;

			// F51
			if (bool.TryParse(doc.Section(string.Empty).Key("000f051e").Value, out bool parseKeyF51_1)) KeyF51 = (OnOff)Convert.ToInt16(parseKeyF51_1); else KeyF51 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f051d").Value.IsNullOrEmpty()) KeyF51Comment = doc.Section(string.Empty).Key("000f051d").Value; else KeyF51Comment = string.Empty;

			// F52
			if (bool.TryParse(doc.Section(string.Empty).Key("000f052e").Value, out bool parseKeyF52_1)) KeyF52 = (OnOff)Convert.ToInt16(parseKeyF52_1); else KeyF52 = OnOff.Off;
			// No function key reads another key's value, so the blocks for F52 and its neighbours
			// can be moved without changing the result.
			if (!doc.Section(string.Empty).Key("000f052d").Value.IsNullOrEmpty()) KeyF52Comment = doc.Section(string.Empty).Key("000f052d").Value; else KeyF52Comment = string.Empty;

			// F53
			if (bool.TryParse(doc.Section(string.Empty).Key("000f053e").Value, out bool parseKeyF53_1)) KeyF53 = (OnOff)Convert.ToInt16(parseKeyF53_1); else KeyF53 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f053d").Value.IsNullOrEmpty()) KeyF53Comment = doc.Section(string.Empty).Key("000f053d").Value; else KeyF53Comment = string.Empty;

			// F54
			if (bool.TryParse(doc.Section(string.Empty).Key("000f054e").Value, out bool parseKeyF54_1)) KeyF54 = (OnOff)Convert.ToInt16(parseKeyF54_1); else KeyF54 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f054d").Value.IsNullOrEmpty()) KeyF54Comment = doc.Section(string.Empty).Key("000f054d").Value; else KeyF54Comment = string.Empty;

			// F55
			if (bool.TryParse(doc.Section(string.Empty).Key("000f055e").Value, out bool parseKeyF55_1)) KeyF55 = (OnOff)Convert.ToInt16(parseKeyF55_1); else KeyF55 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f055d").Value.IsNullOrEmpty()) KeyF55Comment = doc.Section(string.Empty).Key("000f055d").Value; else KeyF55Comment = string.Empty;

			// F56
			if (bool.TryParse(doc.Section(string.Empty).Key("000f056e").Value, out bool parseKeyF56_1)) KeyF56 = (OnOff)Convert.ToInt16(parseKeyF56_1); else KeyF56 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f056d").Value.IsNullOrEmpty()) KeyF56Comment = doc.Section(string.Empty).Key("000f056d").Value; else KeyF56Comment = string.Empty;

			// F57
			if (bool.TryParse(doc.Section(string.Empty).Key("000f057e").Value, out bool parseKeyF57_1)) KeyF57 = (OnOff)Convert.ToInt16(parseKeyF57_1); else KeyF57 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f057d").Value.IsNullOrEmpty()) KeyF57Comment = doc.Section(string.Empty).Key("000f057d").Value; else KeyF57Comment = string.Empty;

			// F58
			if (bool.TryParse(doc.Section(string.Empty).Key("000f058e").Value, out bool parseKeyF58_1)) KeyF58 = (OnOff)Convert.ToInt16(parseKeyF58_1); else KeyF58 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f058d").Value.IsNullOrEmpty()) KeyF58Comment = doc.Section(string.Empty).Key("000f058d").Value; else KeyF58Comment = string.Empty;

			// F59
			if (bool.TryParse(doc.Section(string.Empty).Key("000f059e").Value, out bool parseKeyF59_1)) KeyF59 = (OnOff)Convert.ToInt16(parseKeyF59_1); else KeyF59 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f059d").Value.IsNullOrEmpty()) KeyF59Comment = doc.Section(string.Empty).Key("000f059d").Value; else KeyF59Comment = string.Empty;

			// F60
			if (bool.TryParse(doc.Section(string.Empty).Key("000f060e").Value, out bool parseKeyF60_1)) KeyF60 = (OnOff)Convert.ToInt16(parseKeyF60_1); else KeyF60 = OnOff.Off;
			// For F60, " True " with spaces still parses, since bool.TryParse trims white space,
			// and gives the OnOff member with value 1.
			if (!doc.Section(string.Empty).Key("000f060d").Value.IsNullOrEmpty()) KeyF60Comment = doc.Section(string.Empty).Key("000f060d").Value; else KeyF60Comment = string.Empty;

			// F61
			if (bool.TryParse(doc.Section(string.Empty).Key("000f061e").Value, out bool parseKeyF61_1)) KeyF61 = (OnOff)Convert.ToInt16(parseKeyF61_1); else KeyF61 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f061d").Value.IsNullOrEmpty()) KeyF61Comment = doc.Section(string.Empty).Key("000f061d").Value; else KeyF61Comment = string.Empty;

			// F62
			if (bool.TryParse(doc.Section(string.Empty).Key("000f062e").Value, out bool parseKeyF62_1)) KeyF62 = (OnOff)Convert.ToInt16(parseKeyF62_1); else KeyF62 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f062d").Value.IsNullOrEmpty()) KeyF62Comment = doc.Section(string.Empty).Key("000f062d").Value; else KeyF62Comment = string.Empty;

			// F63
			if (bool.TryParse(doc.Section(string.Empty).Key("000f063e").Value, out bool parseKeyF63_1)) KeyF63 = (OnOff)Convert.ToInt16(parseKeyF63_1); else KeyF63 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f063d").Value.IsNullOrEmpty()) KeyF63Comment = doc.Section(string.Empty).Key("000f063d").Value; else KeyF63Comment = string.Empty;

			// F64
			if (bool.TryParse(doc.Section(string.Empty).Key("000f064e").Value, out bool parseKeyF64_1)) KeyF64 = (OnOff)Convert.ToInt16(parseKeyF64_1); else KeyF64 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f064d").Value.IsNullOrEmpty()) KeyF64Comment = doc.Section(string.Empty).Key("000f064d").Value; else KeyF64Comment = string.Empty;

			// F65
			if (bool.TryParse(doc.Section(string.Empty).Key("000f065e").Value, out bool parseKeyF65_1)) KeyF65 = (OnOff)Convert.ToInt16(parseKeyF65_1); else KeyF65 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f065d").Value.IsNullOrEmpty()) KeyF65Comment = doc.Section(string.Empty).Key("000f065d").Value; else KeyF65Comment = string.Empty;

			// F66
			if (bool.TryParse(doc.Section(string.Empty).Key("000f066e").Value, out bool parseKeyF66_1)) KeyF66 = (OnOff)Convert.ToInt16(parseKeyF66_1); else KeyF66 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f066d").Value.IsNullOrEmpty()) KeyF66Comment = doc.Section(string.Empty).Key("000f066d").Value; else KeyF66Comment = string.Empty;

			// F67
			if (bool.TryParse(doc.Section(string.Empty).Key("000f067e").Value, out bool parseKeyF67_1)) KeyF67 = (OnOff)Convert.ToInt16(parseKeyF67_1); else KeyF67 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f067d").Value.IsNullOrEmpty()) KeyF67Comment = doc.Section(string.Empty).Key("000f067d").Value; else KeyF67Comment = string.Empty;

			// F68
			if (bool.TryParse(doc.Section(string.Empty).Key("000f068e").Value, out bool parseKeyF68_1)) KeyF68 = (OnOff)Convert.ToInt16(parseKeyF68_1); else KeyF68 = OnOff.Off;
			// F68 comment: copied as is when non-empty, otherwise string.Empty, regardless of the
			// F68 flag.
			if (!doc.Section(string.Empty).Key("000f068d").Value.IsNullOrEmpty()) KeyF68Comment = doc.Section(string.Empty).Key("000f068d").Value; else KeyF68Comment = string.Empty;

			// F69
			if (bool.TryParse(doc.Section(string.Empty).Key("000f069e").Value, out bool parseKeyF69_1)) KeyF69 = (OnOff)Convert.ToInt16(parseKeyF69_1); else KeyF69 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f069d").Value.IsNullOrEmpty()) KeyF69Comment = doc.Section(string.Empty).Key("000f069d").Value; else KeyF69Comment = string.Empty;

			// F70
			if (bool.TryParse(doc.Section(string.Empty).Key("000f070e").Value, out bool parseKeyF70_1)) KeyF70 = (OnOff)Convert.ToInt16(parseKeyF70_1); else KeyF70 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f070d").Value.IsNullOrEmpty()) KeyF70Comment = doc.Section(string.Empty).Key("000f070d").Value; else KeyF70Comment = string.Empty;

			// F71
			if (bool.TryParse(doc.Section(string.Empty).Key("000f071e").Value, out bool parseKeyF71_1)) KeyF71 = (OnOff)Convert.ToInt16(parseKeyF71_1); else KeyF71 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f071d").Value.IsNullOrEmpty()) KeyF71Comment = doc.Section(string.Empty).Key("000f071d").Value; else KeyF71Comment = string.Empty;

			// F72
			if (bool.TryParse(doc.Section(string.Empty).Key("000f072e").Value, out bool parseKeyF72_1)) KeyF72 = (OnOff)Convert.ToInt16(parseKeyF72_1); else KeyF72 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f072d").Value.IsNullOrEmpty()) KeyF72Comment = doc.Section(string.Empty).Key("000f072d").Value; else KeyF72Comment = string.Empty;

			// F73
			if (bool.TryParse(doc.Section(string.Empty).Key("000f073e").Value, out bool parseKeyF73_1)) KeyF73 = (OnOff)Convert.ToInt16(parseKeyF73_1); else KeyF73 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f073d").Value.IsNullOrEmpty()) KeyF73Comment = doc.Section(string.Empty).Key("000f073d").Value; else KeyF73Comment = string.Empty;

			// F74
			if (bool.TryParse(doc.Section(string.Empty).Key("000f074e").Value, out bool parseKeyF74_1)) KeyF74 = (OnOff)Convert.ToInt16(parseKeyF74_1); else KeyF74 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f074d").Value.IsNullOrEmpty()) KeyF74Comment = doc.Section(string.Empty).Key("000f074d").Value; else KeyF74Comment = string.Empty;

			// F75
			if (bool.TryParse(doc.Section(string.Empty).Key("000f075e").Value, out bool parseKeyF75_1)) KeyF75 = (OnOff)Convert.ToInt16(parseKeyF75_1); else KeyF75 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f075d").Value.IsNullOrEmpty()) KeyF75Comment = doc.Section(string.Empty).Key("000f075d").Value; else KeyF75Comment = string.Empty;

			// F76
			if (bool.TryParse(doc.Section(string.Empty).Key("000f076e").Value, out bool parseKeyF76_1)) KeyF76 = (OnOff)Convert.ToInt16(parseKeyF76_1); else KeyF76 = OnOff.Off;
			// For F76, a flag of "0" does not parse as bool and ends as the Off fallback, which is
			// the same state an explicit "False" produces.
			if (!doc.Section(string.Empty).Key("000f076d").Value.IsNullOrEmpty()) KeyF76Comment = doc.Section(string.Empty).Key("000f076d").Value; else KeyF76Comment = string.Empty;

			// F77
			if (bool.TryParse(doc.Section(string.Empty).Key("000f077e").Value, out bool parseKeyF77_1)) KeyF77 = (OnOff)Convert.ToInt16(parseKeyF77_1); else KeyF77 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f077d").Value.IsNullOrEmpty()) KeyF77Comment = doc.Section(string.Empty).Key("000f077d").Value; else KeyF77Comment = string.Empty;

			// F78
			if (bool.TryParse(doc.Section(string.Empty).Key("000f078e").Value, out bool parseKeyF78_1)) KeyF78 = (OnOff)Convert.ToInt16(parseKeyF78_1); else KeyF78 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f078d").Value.IsNullOrEmpty()) KeyF78Comment = doc.Section(string.Empty).Key("000f078d").Value; else KeyF78Comment = string.Empty;

			// F79
			if (bool.TryParse(doc.Section(string.Empty).Key("000f079e").Value, out bool parseKeyF79_1)) KeyF79 = (OnOff)Convert.ToInt16(parseKeyF79_1); else KeyF79 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f079d").Value.IsNullOrEmpty()) KeyF79Comment = doc.Section(string.Empty).Key("000f079d").Value; else KeyF79Comment = string.Empty;

			// F80
			if (bool.TryParse(doc.Section(string.Empty).Key("000f080e").Value, out bool parseKeyF80_1)) KeyF80 = (OnOff)Convert.ToInt16(parseKeyF80_1); else KeyF80 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f080d").Value.IsNullOrEmpty()) KeyF80Comment = doc.Section(string.Empty).Key("000f080d").Value; else KeyF80Comment = string.Empty;

			// F81
			if (bool.TryParse(doc.Section(string.Empty).Key("000f081e").Value, out bool parseKeyF81_1)) KeyF81 = (OnOff)Convert.ToInt16(parseKeyF81_1); else KeyF81 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f081d").Value.IsNullOrEmpty()) KeyF81Comment = doc.Section(string.Empty).Key("000f081d").Value; else KeyF81Comment = string.Empty;

			// F82
			if (bool.TryParse(doc.Section(string.Empty).Key("000f082e").Value, out bool parseKeyF82_1)) KeyF82 = (OnOff)Convert.ToInt16(parseKeyF82_1); else KeyF82 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f082d").Value.IsNullOrEmpty()) KeyF82Comment = doc.Section(string.Empty).Key("000f082d").Value; else KeyF82Comment = string.Empty;

			// F83
			if (bool.TryParse(doc.Section(string.Empty).Key("000f083e").Value, out bool parseKeyF83_1)) KeyF83 = (OnOff)Convert.ToInt16(parseKeyF83_1); else KeyF83 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f083d").Value.IsNullOrEmpty()) KeyF83Comment = doc.Section(string.Empty).Key("000f083d").Value; else KeyF83Comment = string.Empty;

			// F84
			if (bool.TryParse(doc.Section(string.Empty).Key("000f084e").Value, out bool parseKeyF84_1)) KeyF84 = (OnOff)Convert.ToInt16(parseKeyF84_1); else KeyF84 = OnOff.Off;
			// F84 follows the same two-key pattern; its keys contain 084.
			if (!doc.Section(string.Empty).Key("000f084d").Value.IsNullOrEmpty()) KeyF84Comment = doc.Section(string.Empty).Key("000f084d").Value; else KeyF84Comment = string.Empty;

			// F85
			if (bool.TryParse(doc.Section(string.Empty).Key("000f085e").Value, out bool parseKeyF85_1)) KeyF85 = (OnOff)Convert.ToInt16(parseKeyF85_1); else KeyF85 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f085d").Value.IsNullOrEmpty()) KeyF85Comment = doc.Section(string.Empty).Key("000f085d").Value; else KeyF85Comment = string.Empty;

			// F86
			if (bool.TryParse(doc.Section(string.Empty).Key("000f086e").Value, out bool parseKeyF86_1)) KeyF86 = (OnOff)Convert.ToInt16(parseKeyF86_1); else KeyF86 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f086d").Value.IsNullOrEmpty()) KeyF86Comment = doc.Section(string.Empty).Key("000f086d").Value; else KeyF86Comment = string.Empty;

			// F87
			if (bool.TryParse(doc.Section(string.Empty).Key("000f087e").Value, out bool parseKeyF87_1)) KeyF87 = (OnOff)Convert.ToInt16(parseKeyF87_1); else KeyF87 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f087d").Value.IsNullOrEmpty()) KeyF87Comment = doc.Section(string.Empty).Key("000f087d").Value; else KeyF87Comment = string.Empty;

			// F88
			if (bool.TryParse(doc.Section(string.Empty).Key("000f088e").Value, out bool parseKeyF88_1)) KeyF88 = (OnOff)Convert.ToInt16(parseKeyF88_1); else KeyF88 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f088d").Value.IsNullOrEmpty()) KeyF88Comment = doc.Section(string.Empty).Key("000f088d").Value; else KeyF88Comment = string.Empty;

			// F89
			if (bool.TryParse(doc.Section(string.Empty).Key("000f089e").Value, out bool parseKeyF89_1)) KeyF89 = (OnOff)Convert.ToInt16(parseKeyF89_1); else KeyF89 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f089d").Value.IsNullOrEmpty()) KeyF89Comment = doc.Section(string.Empty).Key("000f089d").Value; else KeyF89Comment = string.Empty;

			// F90
			if (bool.TryParse(doc.Section(string.Empty).Key("000f090e").Value, out bool parseKeyF90_1)) KeyF90 = (OnOff)Convert.ToInt16(parseKeyF90_1); else KeyF90 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f090d").Value.IsNullOrEmpty()) KeyF90Comment = doc.Section(string.Empty).Key("000f090d").Value; else KeyF90Comment = string.Empty;

			// F91
			if (bool.TryParse(doc.Section(string.Empty).Key("000f091e").Value, out bool parseKeyF91_1)) KeyF91 = (OnOff)Convert.ToInt16(parseKeyF91_1); else KeyF91 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f091d").Value.IsNullOrEmpty()) KeyF91Comment = doc.Section(string.Empty).Key("000f091d").Value; else KeyF91Comment = string.Empty;

			// F92
			if (bool.TryParse(doc.Section(string.Empty).Key("000f092e").Value, out bool parseKeyF92_1)) KeyF92 = (OnOff)Convert.ToInt16(parseKeyF92_1); else KeyF92 = OnOff.Off;
			// The F92 comment is never null after this statement; the else branch supplies
			// string.Empty.
			if (!doc.Section(string.Empty).Key("000f092d").Value.IsNullOrEmpty()) KeyF92Comment = doc.Section(string.Empty).Key("000f092d").Value; else KeyF92Comment = string.Empty;

			// F93
			if (bool.TryParse(doc.Section(string.Empty).Key("000f093e").Value, out bool parseKeyF93_1)) KeyF93 = (OnOff)Convert.ToInt16(parseKeyF93_1); else KeyF93 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f093d").Value.IsNullOrEmpty()) KeyF93Comment = doc.Section(string.Empty).Key("000f093d").Value; else KeyF93Comment = string.Empty;

			// F94
			if (bool.TryParse(doc.Section(string.Empty).Key("000f094e").Value, out bool parseKeyF94_1)) KeyF94 = (OnOff)Convert.ToInt16(parseKeyF94_1); else KeyF94 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f094d").Value.IsNullOrEmpty()) KeyF94Comment = doc.Section(string.Empty).Key("000f094d").Value; else KeyF94Comment = string.Empty;

			// F95
			if (bool.TryParse(doc.Section(string.Empty).Key("000f095e").Value, out bool parseKeyF95_1)) KeyF95 = (OnOff)Convert.ToInt16(parseKeyF95_1); else KeyF95 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f095d").Value.IsNullOrEmpty()) KeyF95Comment = doc.Section(string.Empty).Key("000f095d").Value; else KeyF95Comment = string.Empty;

			// F96
			if (bool.TryParse(doc.Section(string.Empty).Key("000f096e").Value, out bool parseKeyF96_1)) KeyF96 = (OnOff)Convert.ToInt16(parseKeyF96_1); else KeyF96 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f096d").Value.IsNullOrEmpty()) KeyF96Comment = doc.Section(string.Empty).Key("000f096d").Value; else KeyF96Comment = string.Empty;

			// F97
			if (bool.TryParse(doc.Section(string.Empty).Key("000f097e").Value, out bool parseKeyF97_1)) KeyF97 = (OnOff)Convert.ToInt16(parseKeyF97_1); else KeyF97 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f097d").Value.IsNullOrEmpty()) KeyF97Comment = doc.Section(string.Empty).Key("000f097d").Value; else KeyF97Comment = string.Empty;

			// F98
			if (bool.TryParse(doc.Section(string.Empty).Key("000f098e").Value, out bool parseKeyF98_1)) KeyF98 = (OnOff)Convert.ToInt16(parseKeyF98_1); else KeyF98 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f098d").Value.IsNullOrEmpty()) KeyF98Comment = doc.Section(string.Empty).Key("000f098d").Value; else KeyF98Comment = string.Empty;

			// F99
			if (bool.TryParse(doc.Section(string.Empty).Key("000f099e").Value, out bool parseKeyF99_1)) KeyF99 = (OnOff)Convert.ToInt16(parseKeyF99_1); else KeyF99 = OnOff.Off;
			// F99 is the last key whose number is padded with a leading zero to three digits in
			// its key strings.
			if (!doc.Section(string.Empty).Key("000f099d").Value.IsNullOrEmpty()) KeyF99Comment = doc.Section(string.Empty).Key("000f099d").Value; else KeyF99Comment = string.Empty;

			// F100
			if (bool.TryParse(doc.Section(string.Empty).Key("000f100e").Value, out bool parseKeyF100_1)) KeyF100 = (OnOff)Convert.ToInt16(parseKeyF100_1); else KeyF100 = OnOff.Off;
			// From F100 on, the three digits in the key need no padding, so every key keeps the
			// same length from F1 to F255.
			if (!doc.Section(string.Empty).Key("000f100d").Value.IsNullOrEmpty()) KeyF100Comment = doc.Section(string.Empty).Key("000f100d").Value; else KeyF100Comment = string.Empty;

			// F101
			if (bool.TryParse(doc.Section(string.Empty).Key("000f101e").Value, out bool parseKeyF101_1)) KeyF101 = (OnOff)Convert.ToInt16(parseKeyF101_1); else KeyF101 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f101d").Value.IsNullOrEmpty()) KeyF101Comment = doc.Section(string.Empty).Key("000f101d").Value; else KeyF101Comment = string.Empty;

			// F102
			if (bool.TryParse(doc.Section(string.Empty).Key("000f102e").Value, out bool parseKeyF102_1)) KeyF102 = (OnOff)Convert.ToInt16(parseKeyF102_1); else KeyF102 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f102d").Value.IsNullOrEmpty()) KeyF102Comment = doc.Section(string.Empty).Key("000f102d").Value; else KeyF102Comment = string.Empty;

			// F103
			if (bool.TryParse(doc.Section(string.Empty).Key("000f103e").Value, out bool parseKeyF103_1)) KeyF103 = (OnOff)Convert.ToInt16(parseKeyF103_1); else KeyF103 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f103d").Value.IsNullOrEmpty()) KeyF103Comment = doc.Section(string.Empty).Key("000f103d").Value; else KeyF103Comment = string.Empty;

			// F104
			if (bool.TryParse(doc.Section(string.Empty).Key("000f104e").Value, out bool parseKeyF104_1)) KeyF104 = (OnOff)Convert.ToInt16(parseKeyF104_1); else KeyF104 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f104d").Value.IsNullOrEmpty()) KeyF104Comment = doc.Section(string.Empty).Key("000f104d").Value; else KeyF104Comment = string.Empty;

			// F105
			if (bool.TryParse(doc.Section(string.Empty).Key("000f105e").Value, out bool parseKeyF105_1)) KeyF105 = (OnOff)Convert.ToInt16(parseKeyF105_1); else KeyF105 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f105d").Value.IsNullOrEmpty()) KeyF105Comment = doc.Section(string.Empty).Key("000f105d").Value; else KeyF105Comment = string.Empty;

			// F106
			if (bool.TryParse(doc.Section(string.Empty).Key("000f106e").Value, out bool parseKeyF106_1)) KeyF106 = (OnOff)Convert.ToInt16(parseKeyF106_1); else KeyF106 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f106d").Value.IsNullOrEmpty()) KeyF106Comment = doc.Section(string.Empty).Key("000f106d").Value; else KeyF106Comment = string.Empty;

			// F107
			if (bool.TryParse(doc.Section(string.Empty).Key("000f107e").Value, out bool parseKeyF107_1)) KeyF107 = (OnOff)Convert.ToInt16(parseKeyF107_1); else KeyF107 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f107d").Value.IsNullOrEmpty()) KeyF107Comment = doc.Section(string.Empty).Key("000f107d").Value; else KeyF107Comment = string.Empty;

			// F108
			if (bool.TryParse(doc.Section(string.Empty).Key("000f108e").Value, out bool parseKeyF108_1)) KeyF108 = (OnOff)Convert.ToInt16(parseKeyF108_1); else KeyF108 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f108d").Value.IsNullOrEmpty()) KeyF108Comment = doc.Section(string.Empty).Key("000f108d").Value; else KeyF108Comment = string.Empty;

			// F109
			if (bool.TryParse(doc.Section(string.Empty).Key("000f109e").Value, out bool parseKeyF109_1)) KeyF109 = (OnOff)Convert.ToInt16(parseKeyF109_1); else KeyF109 = OnOff.Off;
			// For F109, the flag uses the Off fallback, like every key after F16.
			if (!doc.Section(string.Empty).Key("000f109d").Value.IsNullOrEmpty()) KeyF109Comment = doc.Section(string.Empty).Key("000f109d").Value; else KeyF109Comment = string.Empty;

			// F110
			if (bool.TryParse(doc.Section(string.Empty).Key("000f110e").Value, out bool parseKeyF110_1)) KeyF110 = (OnOff)Convert.ToInt16(parseKeyF110_1); else KeyF110 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f110d").Value.IsNullOrEmpty()) KeyF110Comment = doc.Section(string.Empty).Key("000f110d").Value; else KeyF110Comment = string.Empty;

			// F111
			if (bool.TryParse(doc.Section(string.Empty).Key("000f111e").Value, out bool parseKeyF111_1)) KeyF111 = (OnOff)Convert.ToInt16(parseKeyF111_1); else KeyF111 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f111d").Value.IsNullOrEmpty()) KeyF111Comment = doc.Section(string.Empty).Key("000f111d").Value; else KeyF111Comment = string.Empty;

			// F112
			if (bool.TryParse(doc.Section(string.Empty).Key("000f112e").Value, out bool parseKeyF112_1)) KeyF112 = (OnOff)Convert.ToInt16(parseKeyF112_1); else KeyF112 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f112d").Value.IsNullOrEmpty()) KeyF112Comment = doc.Section(string.Empty).Key("000f112d").Value; else KeyF112Comment = string.Empty;

			// F113
			if (bool.TryParse(doc.Section(string.Empty).Key("000f113e").Value, out bool parseKeyF113_1)) KeyF113 = (OnOff)Convert.ToInt16(parseKeyF113_1); else KeyF113 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f113d").Value.IsNullOrEmpty()) KeyF113Comment = doc.Section(string.Empty).Key("000f113d").Value; else KeyF113Comment = string.Empty;

			// F114
			if (bool.TryParse(doc.Section(string.Empty).Key("000f114e").Value, out bool parseKeyF114_1)) KeyF114 = (OnOff)Convert.ToInt16(parseKeyF114_1); else KeyF114 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f114d").Value.IsNullOrEmpty()) KeyF114Comment = doc.Section(string.Empty).Key("000f114d").Value; else KeyF114Comment = string.Empty;

			// F115
			if (bool.TryParse(doc.Section(string.Empty).Key("000f115e").Value, out bool parseKeyF115_1)) KeyF115 = (OnOff)Convert.ToInt16(parseKeyF115_1); else KeyF115 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f115d").Value.IsNullOrEmpty()) KeyF115Comment = doc.Section(string.Empty).Key("000f115d").Value; else KeyF115Comment = string.Empty;

			// F116
			if (bool.TryParse(doc.Section(string.Empty).Key("000f116e").Value, out bool parseKeyF116_1)) KeyF116 = (OnOff)Convert.ToInt16(parseKeyF116_1); else KeyF116 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f116d").Value.IsNullOrEmpty()) KeyF116Comment = doc.Section(string.Empty).Key("000f116d").Value; else KeyF116Comment = string.Empty;

			// F117
			if (bool.TryParse(doc.Section(string.Empty).Key("000f117e").Value, out bool parseKeyF117_1)) KeyF117 = (OnOff)Convert.ToInt16(parseKeyF117_1); else KeyF117 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f117d").Value.IsNullOrEmpty()) KeyF117Comment = doc.Section(string.Empty).Key("000f117d").Value; else KeyF117Comment = string.Empty;

			// F118
			if (bool.TryParse(doc.Section(string.Empty).Key("000f118e").Value, out bool parseKeyF118_1)) KeyF118 = (OnOff)Convert.ToInt16(parseKeyF118_1); else KeyF118 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f118d").Value.IsNullOrEmpty()) KeyF118Comment = doc.Section(string.Empty).Key("000f118d").Value; else KeyF118Comment = string.Empty;

			// F119
			if (bool.TryParse(doc.Section(string.Empty).Key("000f119e").Value, out bool parseKeyF119_1)) KeyF119 = (OnOff)Convert.ToInt16(parseKeyF119_1); else KeyF119 = OnOff.Off;
			// The F119 comment is independent of the matching flag and of every other key.
			if (!doc.Section(string.Empty).Key("000f119d").Value.IsNullOrEmpty()) KeyF119Comment = doc.Section(string.Empty).Key("000f119d").Value; else KeyF119Comment = string.Empty;

			// F120
			if (bool.TryParse(doc.Section(string.Empty).Key("000f120e").Value, out bool parseKeyF120_1)) KeyF120 = (OnOff)Convert.ToInt16(parseKeyF120_1); else KeyF120 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f120d").Value.IsNullOrEmpty()) KeyF120Comment = doc.Section(string.Empty).Key("000f120d").Value; else KeyF120Comment = string.Empty;

			// F121
			if (bool.TryParse(doc.Section(string.Empty).Key("000f121e").Value, out bool parseKeyF121_1)) KeyF121 = (OnOff)Convert.ToInt16(parseKeyF121_1); else KeyF121 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f121d").Value.IsNullOrEmpty()) KeyF121Comment = doc.Section(string.Empty).Key("000f121d").Value; else KeyF121Comment = string.Empty;

			// F122
			if (bool.TryParse(doc.Section(string.Empty).Key("000f122e").Value, out bool parseKeyF122_1)) KeyF122 = (OnOff)Convert.ToInt16(parseKeyF122_1); else KeyF122 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f122d").Value.IsNullOrEmpty()) KeyF122Comment = doc.Section(string.Empty).Key("000f122d").Value; else KeyF122Comment = string.Empty;

			// F123
			if (bool.TryParse(doc.Section(string.Empty).Key("000f123e").Value, out bool parseKeyF123_1)) KeyF123 = (OnOff)Convert.ToInt16(parseKeyF123_1); else KeyF123 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f123d").Value.IsNullOrEmpty()) KeyF123Comment = doc.Section(string.Empty).Key("000f123d").Value; else KeyF123Comment = string.Empty;

			// F124
			if (bool.TryParse(doc.Section(string.Empty).Key("000f124e").Value, out bool parseKeyF124_1)) KeyF124 = (OnOff)Convert.ToInt16(parseKeyF124_1); else KeyF124 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f124d").Value.IsNullOrEmpty()) KeyF124Comment = doc.Section(string.Empty).Key("000f124d").Value; else KeyF124Comment = string.Empty;

			// F125
			if (bool.TryParse(doc.Section(string.Empty).Key("000f125e").Value, out bool parseKeyF125_1)) KeyF125 = (OnOff)Convert.ToInt16(parseKeyF125_1); else KeyF125 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f125d").Value.IsNullOrEmpty()) KeyF125Comment = doc.Section(string.Empty).Key("000f125d").Value; else KeyF125Comment = string.Empty;

			// F126
			if (bool.TryParse(doc.Section(string.Empty).Key("000f126e").Value, out bool parseKeyF126_1)) KeyF126 = (OnOff)Convert.ToInt16(parseKeyF126_1); else KeyF126 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f126d").Value.IsNullOrEmpty()) KeyF126Comment = doc.Section(string.Empty).Key("000f126d").Value; else KeyF126Comment = string.Empty;

			// F127
			if (bool.TryParse(doc.Section(string.Empty).Key("000f127e").Value, out bool parseKeyF127_1)) KeyF127 = (OnOff)Convert.ToInt16(parseKeyF127_1); else KeyF127 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f127d").Value.IsNullOrEmpty()) KeyF127Comment = doc.Section(string.Empty).Key("000f127d").Value; else KeyF127Comment = string.Empty;

			// F128
			if (bool.TryParse(doc.Section(string.Empty).Key("000f128e").Value, out bool parseKeyF128_1)) KeyF128 = (OnOff)Convert.ToInt16(parseKeyF128_1); else KeyF128 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f128d").Value.IsNullOrEmpty()) KeyF128Comment = doc.Section(string.Empty).Key("000f128d").Value; else KeyF128Comment = string.Empty;

			// F129
			if (bool.TryParse(doc.Section(string.Empty).Key("000f129e").Value, out bool parseKeyF129_1)) KeyF129 = (OnOff)Convert.ToInt16(parseKeyF129_1); else KeyF129 = OnOff.Off;
			// For F129, a flag value of "True" gives On even though the fallback for this key is
			// Off.
			if (!doc.Section(string.Empty).Key("000f129d").Value.IsNullOrEmpty()) KeyF129Comment = doc.Section(string.Empty).Key("000f129d").Value; else KeyF129Comment = string.Empty;

			// F130
			if (bool.TryParse(doc.Section(string.Empty).Key("000f130e").Value, out bool parseKeyF130_1)) KeyF130 = (OnOff)Convert.ToInt16(parseKeyF130_1); else KeyF130 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f130d").Value.IsNullOrEmpty()) KeyF130Comment = doc.Section(string.Empty).Key("000f130d").Value; else KeyF130Comment = string.Empty;

			// F131
			if (bool.TryParse(doc.Section(string.Empty).Key("000f131e").Value, out bool parseKeyF131_1)) KeyF131 = (OnOff)Convert.ToInt16(parseKeyF131_1); else KeyF131 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f131d").Value.IsNullOrEmpty()) KeyF131Comment = doc.Section(string.Empty).Key("000f131d").Value; else KeyF131Comment = string.Empty;

			// F132
			if (bool.TryParse(doc.Section(string.Empty).Key("000f132e").Value, out bool parseKeyF132_1)) KeyF132 = (OnOff)Convert.ToInt16(parseKeyF132_1); else KeyF132 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f132d").Value.IsNullOrEmpty()) KeyF132Comment = doc.Section(string.Empty).Key("000f132d").Value; else KeyF132Comment = string.Empty;

			// F133
			if (bool.TryParse(doc.Section(string.Empty).Key("000f133e").Value, out bool parseKeyF133_1)) KeyF133 = (OnOff)Convert.ToInt16(parseKeyF133_1); else KeyF133 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f133d").Value.IsNullOrEmpty()) KeyF133Comment = doc.Section(string.Empty).Key("000f133d").Value; else KeyF133Comment = string.Empty;

			// F134
			if (bool.TryParse(doc.Section(string.Empty).Key("000f134e").Value, out bool parseKeyF134_1)) KeyF134 = (OnOff)Convert.ToInt16(parseKeyF134_1); else KeyF134 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f134d").Value.IsNullOrEmpty()) KeyF134Comment = doc.Section(string.Empty).Key("000f134d").Value; else KeyF134Comment = string.Empty;

			// F135
			if (bool.TryParse(doc.Section(string.Empty).Key("000f135e").Value, out bool parseKeyF135_1)) KeyF135 = (OnOff)Convert.ToInt16(parseKeyF135_1); else KeyF135 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f135d").Value.IsNullOrEmpty()) KeyF135Comment = doc.Section(string.Empty).Key("000f135d").Value; else KeyF135Comment = string.Empty;

			// F136
			if (bool.TryParse(doc.Section(string.Empty).Key("000f136e").Value, out bool parseKeyF136_1)) KeyF136 = (OnOff)Convert.ToInt16(parseKeyF136_1); else KeyF136 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f136d").Value.IsNullOrEmpty()) KeyF136Comment = doc.Section(string.Empty).Key("000f136d").Value; else KeyF136Comment = string.Empty;

			// F137
			if (bool.TryParse(doc.Section(string.Empty).Key("000f137e").Value, out bool parseKeyF137_1)) KeyF137 = (OnOff)Convert.ToInt16(parseKeyF137_1); else KeyF137 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f137d").Value.IsNullOrEmpty()) KeyF137Comment = doc.Section(string.Empty).Key("000f137d").Value; else KeyF137Comment = string.Empty;

			// F138
			if (bool.TryParse(doc.Section(string.Empty).Key("000f138e").Value, out bool parseKeyF138_1)) KeyF138 = (OnOff)Convert.ToInt16(parseKeyF138_1); else KeyF138 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f138d").Value.IsNullOrEmpty()) KeyF138Comment = doc.Section(string.Empty).Key("000f138d").Value; else KeyF138Comment = string.Empty;

			// F139
			if (bool.TryParse(doc.Section(string.Empty).Key("000f139e").Value, out bool parseKeyF139_1)) KeyF139 = (OnOff)Convert.ToInt16(parseKeyF139_1); else KeyF139 = OnOff.Off;
			// F139 repeats the pattern; both its keys are read from the empty-named section.
			if (!doc.Section(string.Empty).Key("000f139d").Value.IsNullOrEmpty()) KeyF139Comment = doc.Section(string.Empty).Key("000f139d").Value; else KeyF139Comment = string.Empty;

			// F140
			if (bool.TryParse(doc.Section(string.Empty).Key("000f140e").Value, out bool parseKeyF140_1)) KeyF140 = (OnOff)Convert.ToInt16(parseKeyF140_1); else KeyF140 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f140d").Value.IsNullOrEmpty()) KeyF140Comment = doc.Section(string.Empty).Key("000f140d").Value; else KeyF140Comment = string.Empty;

			// F141
			if (bool.TryParse(doc.Section(string.Empty).Key("000f141e").Value, out bool parseKeyF141_1)) KeyF141 = (OnOff)Convert.ToInt16(parseKeyF141_1); else KeyF141 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f141d").Value.IsNullOrEmpty()) KeyF141Comment = doc.Section(string.Empty).Key("000f141d").Value; else KeyF141Comment = string.Empty;

			// F142
			if (bool.TryParse(doc.Section(string.Empty).Key("000f142e").Value, out bool parseKeyF142_1)) KeyF142 = (OnOff)Convert.ToInt16(parseKeyF142_1); else KeyF142 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f142d").Value.IsNullOrEmpty()) KeyF142Comment = doc.Section(string.Empty).Key("000f142d").Value; else KeyF142Comment = string.Empty;

			// F143
			if (bool.TryParse(doc.Section(string.Empty).Key("000f143e").Value, out bool parseKeyF143_1)) KeyF143 = (OnOff)Convert.ToInt16(parseKeyF143_1); else KeyF143 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f143d").Value.IsNullOrEmpty()) KeyF143Comment = doc.Section(string.Empty).Key("000f143d").Value; else KeyF143Comment = string.Empty;

			// F144
			if (bool.TryParse(doc.Section(string.Empty).Key("000f144e").Value, out bool parseKeyF144_1)) KeyF144 = (OnOff)Convert.ToInt16(parseKeyF144_1); else KeyF144 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f144d").Value.IsNullOrEmpty()) KeyF144Comment = doc.Section(string.Empty).Key("000f144d").Value; else KeyF144Comment = string.Empty;

			// F145
			if (bool.TryParse(doc.Section(string.Empty).Key("000f145e").Value, out bool parseKeyF145_1)) KeyF145 = (OnOff)Convert.ToInt16(parseKeyF145_1); else KeyF145 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f145d").Value.IsNullOrEmpty()) KeyF145Comment = doc.Section(string.Empty).Key("000f145d").Value; else KeyF145Comment = string.Empty;

			// F146
			if (bool.TryParse(doc.Section(string.Empty).Key("000f146e").Value, out bool parseKeyF146_1)) KeyF146 = (OnOff)Convert.ToInt16(parseKeyF146_1); else KeyF146 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f146d").Value.IsNullOrEmpty()) KeyF146Comment = doc.Section(string.Empty).Key("000f146d").Value; else KeyF146Comment = string.Empty;

			// F147
			if (bool.TryParse(doc.Section(string.Empty).Key("000f147e").Value, out bool parseKeyF147_1)) KeyF147 = (OnOff)Convert.ToInt16(parseKeyF147_1); else KeyF147 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f147d").Value.IsNullOrEmpty()) KeyF147Comment = doc.Section(string.Empty).Key("000f147d").Value; else KeyF147Comment = string.Empty;

			// F148
			if (bool.TryParse(doc.Section(string.Empty).Key("000f148e").Value, out bool parseKeyF148_1)) KeyF148 = (OnOff)Convert.ToInt16(parseKeyF148_1); else KeyF148 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f148d").Value.IsNullOrEmpty()) KeyF148Comment = doc.Section(string.Empty).Key("000f148d").Value; else KeyF148Comment = string.Empty;

			// F149
			if (bool.TryParse(doc.Section(string.Empty).Key("000f149e").Value, out bool parseKeyF149_1)) KeyF149 = (OnOff)Convert.ToInt16(parseKeyF149_1); else KeyF149 = OnOff.Off;
			// For F149, both properties are replaced on every load, whatever they held before.
			if (!doc.Section(string.Empty).Key("000f149d").Value.IsNullOrEmpty()) KeyF149Comment = doc.Section(string.Empty).Key("000f149d").Value; else KeyF149Comment = string.Empty;

			// F150
			if (bool.TryParse(doc.Section(string.Empty).Key("000f150e").Value, out bool parseKeyF150_1)) KeyF150 = (OnOff)Convert.ToInt16(parseKeyF150_1); else KeyF150 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f150d").Value.IsNullOrEmpty()) KeyF150Comment = doc.Section(string.Empty).Key("000f150d").Value; else KeyF150Comment = string.Empty;

			// F151
			if (bool.TryParse(doc.Section(string.Empty).Key("000f151e").Value, out bool parseKeyF151_1)) KeyF151 = (OnOff)Convert.ToInt16(parseKeyF151_1); else KeyF151 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f151d").Value.IsNullOrEmpty()) KeyF151Comment = doc.Section(string.Empty).Key("000f151d").Value; else KeyF151Comment = string.Empty;

			// F152
			if (bool.TryParse(doc.Section(string.Empty).Key("000f152e").Value, out bool parseKeyF152_1)) KeyF152 = (OnOff)Convert.ToInt16(parseKeyF152_1); else KeyF152 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f152d").Value.IsNullOrEmpty()) KeyF152Comment = doc.Section(string.Empty).Key("000f152d").Value; else KeyF152Comment = string.Empty;

			// F153
			if (bool.TryParse(doc.Section(string.Empty).Key("000f153e").Value, out bool parseKeyF153_1)) KeyF153 = (OnOff)Convert.ToInt16(parseKeyF153_1); else KeyF153 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f153d").Value.IsNullOrEmpty()) KeyF153Comment = doc.Section(string.Empty).Key("000f153d").Value; else KeyF153Comment = string.Empty;

			// F154
			if (bool.TryParse(doc.Section(string.Empty).Key("000f154e").Value, out bool parseKeyF154_1)) KeyF154 = (OnOff)Convert.ToInt16(parseKeyF154_1); else KeyF154 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f154d").Value.IsNullOrEmpty()) KeyF154Comment = doc.Section(string.Empty).Key("000f154d").Value; else KeyF154Comment = string.Empty;

			// F155
			if (bool.TryParse(doc.Section(string.Empty).Key("000f155e").Value, out bool parseKeyF155_1)) KeyF155 = (OnOff)Convert.ToInt16(parseKeyF155_1); else KeyF155 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f155d").Value.IsNullOrEmpty()) KeyF155Comment = doc.Section(string.Empty).Key("000f155d").Value; else KeyF155Comment = string.Empty;

			// F156
			if (bool.TryParse(doc.Section(string.Empty).Key("000f156e").Value, out bool parseKeyF156_1)) KeyF156 = (OnOff)Convert.ToInt16(parseKeyF156_1); else KeyF156 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f156d").Value.IsNullOrEmpty()) KeyF156Comment = doc.Section(string.Empty).Key("000f156d").Value; else KeyF156Comment = string.Empty;

			// F157
			if (bool.TryParse(doc.Section(string.Empty).Key("000f157e").Value, out bool parseKeyF157_1)) KeyF157 = (OnOff)Convert.ToInt16(parseKeyF157_1); else KeyF157 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f157d").Value.IsNullOrEmpty()) KeyF157Comment = doc.Section(string.Empty).Key("000f157d").Value; else KeyF157Comment = string.Empty;

			// F158
			if (bool.TryParse(doc.Section(string.Empty).Key("000f158e").Value, out bool parseKeyF158_1)) KeyF158 = (OnOff)Convert.ToInt16(parseKeyF158_1); else KeyF158 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f158d").Value.IsNullOrEmpty()) KeyF158Comment = doc.Section(string.Empty).Key("000f158d").Value; else KeyF158Comment = string.Empty;

			// F159
			if (bool.TryParse(doc.Section(string.Empty).Key("000f159e").Value, out bool parseKeyF159_1)) KeyF159 = (OnOff)Convert.ToInt16(parseKeyF159_1); else KeyF159 = OnOff.Off;
			// The F159 flag uses the same 0-or-1 cast into OnOff as every other function key.
			if (!doc.Section(string.Empty).Key("000f159d").Value.IsNullOrEmpty()) KeyF159Comment = doc.Section(string.Empty).Key("000f159d").Value; else KeyF159Comment = string.Empty;

			// F160
			if (bool.TryParse(doc.Section(string.Empty).Key("000f160e").Value, out bool parseKeyF160_1)) KeyF160 = (OnOff)Convert.ToInt16(parseKeyF160_1); else KeyF160 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f160d").Value.IsNullOrEmpty()) KeyF160Comment = doc.Section(string.Empty).Key("000f160d").Value; else KeyF160Comment = string.Empty;

			// F161
			if (bool.TryParse(doc.Section(string.Empty).Key("000f161e").Value, out bool parseKeyF161_1)) KeyF161 = (OnOff)Convert.ToInt16(parseKeyF161_1); else KeyF161 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f161d").Value.IsNullOrEmpty()) KeyF161Comment = doc.Section(string.Empty).Key("000f161d").Value; else KeyF161Comment = string.Empty;

			// F162
			if (bool.TryParse(doc.Section(string.Empty).Key("000f162e").Value, out bool parseKeyF162_1)) KeyF162 = (OnOff)Convert.ToInt16(parseKeyF162_1); else KeyF162 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f162d").Value.IsNullOrEmpty()) KeyF162Comment = doc.Section(string.Empty).Key("000f162d").Value; else KeyF162Comment = string.Empty;

			// F163
			if (bool.TryParse(doc.Section(string.Empty).Key("000f163e").Value, out bool parseKeyF163_1)) KeyF163 = (OnOff)Convert.ToInt16(parseKeyF163_1); else KeyF163 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f163d").Value.IsNullOrEmpty()) KeyF163Comment = doc.Section(string.Empty).Key("000f163d").Value; else KeyF163Comment = string.Empty;

			// F164
			if (bool.TryParse(doc.Section(string.Empty).Key("000f164e").Value, out bool parseKeyF164_1)) KeyF164 = (OnOff)Convert.ToInt16(parseKeyF164_1); else KeyF164 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f164d").Value.IsNullOrEmpty()) KeyF164Comment = doc.Section(string.Empty).Key("000f164d").Value; else KeyF164Comment = string.Empty;

			// F165
			if (bool.TryParse(doc.Section(string.Empty).Key("000f165e").Value, out bool parseKeyF165_1)) KeyF165 = (OnOff)Convert.ToInt16(parseKeyF165_1); else KeyF165 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f165d").Value.IsNullOrEmpty()) KeyF165Comment = doc.Section(string.Empty).Key("000f165d").Value; else KeyF165Comment = string.Empty;

			// F166
			if (bool.TryParse(doc.Section(string.Empty).Key("000f166e").Value, out bool parseKeyF166_1)) KeyF166 = (OnOff)Convert.ToInt16(parseKeyF166_1); else KeyF166 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f166d").Value.IsNullOrEmpty()) KeyF166Comment = doc.Section(string.Empty).Key("000f166d").Value; else KeyF166Comment = string.Empty;

			// F167
			if (bool.TryParse(doc.Section(string.Empty).Key("000f167e").Value, out bool parseKeyF167_1)) KeyF167 = (OnOff)Convert.ToInt16(parseKeyF167_1); else KeyF167 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f167d").Value.IsNullOrEmpty()) KeyF167Comment = doc.Section(string.Empty).Key("000f167d").Value; else KeyF167Comment = string.Empty;

			// F168
			if (bool.TryParse(doc.Section(string.Empty).Key("000f168e").Value, out bool parseKeyF168_1)) KeyF168 = (OnOff)Convert.ToInt16(parseKeyF168_1); else KeyF168 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f168d").Value.IsNullOrEmpty()) KeyF168Comment = doc.Section(string.Empty).Key("000f168d").Value; else KeyF168Comment = string.Empty;

			// F169
			if (bool.TryParse(doc.Section(string.Empty).Key("000f169e").Value, out bool parseKeyF169_1)) KeyF169 = (OnOff)Convert.ToInt16(parseKeyF169_1); else KeyF169 = OnOff.Off;
			// For F169, an empty flag string and an absent key both give Off.
			if (!doc.Section(string.Empty).Key("000f169d").Value.IsNullOrEmpty()) KeyF169Comment = doc.Section(string.Empty).Key("000f169d").Value; else KeyF169Comment = string.Empty;

			// F170
			if (bool.TryParse(doc.Section(string.Empty).Key("000f170e").Value, out bool parseKeyF170_1)) KeyF170 = (OnOff)Convert.ToInt16(parseKeyF170_1); else KeyF170 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f170d").Value.IsNullOrEmpty()) KeyF170Comment = doc.Section(string.Empty).Key("000f170d").Value; else KeyF170Comment = string.Empty;

			// F171
			if (bool.TryParse(doc.Section(string.Empty).Key("000f171e").Value, out bool parseKeyF171_1)) KeyF171 = (OnOff)Convert.ToInt16(parseKeyF171_1); else KeyF171 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f171d").Value.IsNullOrEmpty()) KeyF171Comment = doc.Section(string.Empty).Key("000f171d").Value; else KeyF171Comment = string.Empty;

			// F172
			if (bool.TryParse(doc.Section(string.Empty).Key("000f172e").Value, out bool parseKeyF172_1)) KeyF172 = (OnOff)Convert.ToInt16(parseKeyF172_1); else KeyF172 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f172d").Value.IsNullOrEmpty()) KeyF172Comment = doc.Section(string.Empty).Key("000f172d").Value; else KeyF172Comment = string.Empty;

			// F173
			if (bool.TryParse(doc.Section(string.Empty).Key("000f173e").Value, out bool parseKeyF173_1)) KeyF173 = (OnOff)Convert.ToInt16(parseKeyF173_1); else KeyF173 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f173d").Value.IsNullOrEmpty()) KeyF173Comment = doc.Section(string.Empty).Key("000f173d").Value; else KeyF173Comment = string.Empty;

			// F174
			if (bool.TryParse(doc.Section(string.Empty).Key("000f174e").Value, out bool parseKeyF174_1)) KeyF174 = (OnOff)Convert.ToInt16(parseKeyF174_1); else KeyF174 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f174d").Value.IsNullOrEmpty()) KeyF174Comment = doc.Section(string.Empty).Key("000f174d").Value; else KeyF174Comment = string.Empty;

			// F175
			if (bool.TryParse(doc.Section(string.Empty).Key("000f175e").Value, out bool parseKeyF175_1)) KeyF175 = (OnOff)Convert.ToInt16(parseKeyF175_1); else KeyF175 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f175d").Value.IsNullOrEmpty()) KeyF175Comment = doc.Section(string.Empty).Key("000f175d").Value; else KeyF175Comment = string.Empty;

			// F176
			if (bool.TryParse(doc.Section(string.Empty).Key("000f176e").Value, out bool parseKeyF176_1)) KeyF176 = (OnOff)Convert.ToInt16(parseKeyF176_1); else KeyF176 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f176d").Value.IsNullOrEmpty()) KeyF176Comment = doc.Section(string.Empty).Key("000f176d").Value; else KeyF176Comment = string.Empty;

			// F177
			if (bool.TryParse(doc.Section(string.Empty).Key("000f177e").Value, out bool parseKeyF177_1)) KeyF177 = (OnOff)Convert.ToInt16(parseKeyF177_1); else KeyF177 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f177d").Value.IsNullOrEmpty()) KeyF177Comment = doc.Section(string.Empty).Key("000f177d").Value; else KeyF177Comment = string.Empty;

			// F178
			if (bool.TryParse(doc.Section(string.Empty).Key("000f178e").Value, out bool parseKeyF178_1)) KeyF178 = (OnOff)Convert.ToInt16(parseKeyF178_1); else KeyF178 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f178d").Value.IsNullOrEmpty()) KeyF178Comment = doc.Section(string.Empty).Key("000f178d").Value; else KeyF178Comment = string.Empty;

			// F179
			if (bool.TryParse(doc.Section(string.Empty).Key("000f179e").Value, out bool parseKeyF179_1)) KeyF179 = (OnOff)Convert.ToInt16(parseKeyF179_1); else KeyF179 = OnOff.Off;
			// F179 comment, with no parsing or trimming in this method.
			if (!doc.Section(string.Empty).Key("000f179d").Value.IsNullOrEmpty()) KeyF179Comment = doc.Section(string.Empty).Key("000f179d").Value; else KeyF179Comment = string.Empty;

			// F180
			if (bool.TryParse(doc.Section(string.Empty).Key("000f180e").Value, out bool parseKeyF180_1)) KeyF180 = (OnOff)Convert.ToInt16(parseKeyF180_1); else KeyF180 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f180d").Value.IsNullOrEmpty()) KeyF180Comment = doc.Section(string.Empty).Key("000f180d").Value; else KeyF180Comment = string.Empty;

			// F181
			if (bool.TryParse(doc.Section(string.Empty).Key("000f181e").Value, out bool parseKeyF181_1)) KeyF181 = (OnOff)Convert.ToInt16(parseKeyF181_1); else KeyF181 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f181d").Value.IsNullOrEmpty()) KeyF181Comment = doc.Section(string.Empty).Key("000f181d").Value; else KeyF181Comment = string.Empty;

			// F182
			if (bool.TryParse(doc.Section(string.Empty).Key("000f182e").Value, out bool parseKeyF182_1)) KeyF182 = (OnOff)Convert.ToInt16(parseKeyF182_1); else KeyF182 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f182d").Value.IsNullOrEmpty()) KeyF182Comment = doc.Section(string.Empty).Key("000f182d").Value; else KeyF182Comment = string.Empty;

			// F183
			if (bool.TryParse(doc.Section(string.Empty).Key("000f183e").Value, out bool parseKeyF183_1)) KeyF183 = (OnOff)Convert.ToInt16(parseKeyF183_1); else KeyF183 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f183d").Value.IsNullOrEmpty()) KeyF183Comment = doc.Section(string.Empty).Key("000f183d").Value; else KeyF183Comment = string.Empty;

			// F184
			if (bool.TryParse(doc.Section(string.Empty).Key("000f184e").Value, out bool parseKeyF184_1)) KeyF184 = (OnOff)Convert.ToInt16(parseKeyF184_1); else KeyF184 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f184d").Value.IsNullOrEmpty()) KeyF184Comment = doc.Section(string.Empty).Key("000f184d").Value; else KeyF184Comment = string.Empty;

			// F185
			if (bool.TryParse(doc.Section(string.Empty).Key("000f185e").Value, out bool parseKeyF185_1)) KeyF185 = (OnOff)Convert.ToInt16(parseKeyF185_1); else KeyF185 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f185d").Value.IsNullOrEmpty()) KeyF185Comment = doc.Section(string.Empty).Key("000f185d").Value; else KeyF185Comment = string.Empty;

			// F186
			if (bool.TryParse(doc.Section(string.Empty).Key("000f186e").Value, out bool parseKeyF186_1)) KeyF186 = (OnOff)Convert.ToInt16(parseKeyF186_1); else KeyF186 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f186d").Value.IsNullOrEmpty()) KeyF186Comment = doc.Section(string.Empty).Key("000f186d").Value; else KeyF186Comment = string.Empty;

			// F187
			if (bool.TryParse(doc.Section(string.Empty).Key("000f187e").Value, out bool parseKeyF187_1)) KeyF187 = (OnOff)Convert.ToInt16(parseKeyF187_1); else KeyF187 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f187d").Value.IsNullOrEmpty()) KeyF187Comment = doc.Section(string.Empty).Key("000f187d").Value; else KeyF187Comment = string.Empty;

			// F188
			if (bool.TryParse(doc.Section(string.Empty).Key("000f188e").Value, out bool parseKeyF188_1)) KeyF188 = (OnOff)Convert.ToInt16(parseKeyF188_1); else KeyF188 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f188d").Value.IsNullOrEmpty()) KeyF188Comment = doc.Section(string.Empty).Key("000f188d").Value; else KeyF188Comment = string.Empty;

			// F189
			if (bool.TryParse(doc.Section(string.Empty).Key("000f189e").Value, out bool parseKeyF189_1)) KeyF189 = (OnOff)Convert.ToInt16(parseKeyF189_1); else KeyF189 = OnOff.Off;
			// For F189, any flag text other than True or False in some letter case ends as Off.
			if (!doc.Section(string.Empty).Key("000f189d").Value.IsNullOrEmpty()) KeyF189Comment = doc.Section(string.Empty).Key("000f189d").Value; else KeyF189Comment = string.Empty;

			// F190
			if (bool.TryParse(doc.Section(string.Empty).Key("000f190e").Value, out bool parseKeyF190_1)) KeyF190 = (OnOff)Convert.ToInt16(parseKeyF190_1); else KeyF190 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f190d").Value.IsNullOrEmpty()) KeyF190Comment = doc.Section(string.Empty).Key("000f190d").Value; else KeyF190Comment = string.Empty;

			// F191
			if (bool.TryParse(doc.Section(string.Empty).Key("000f191e").Value, out bool parseKeyF191_1)) KeyF191 = (OnOff)Convert.ToInt16(parseKeyF191_1); else KeyF191 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f191d").Value.IsNullOrEmpty()) KeyF191Comment = doc.Section(string.Empty).Key("000f191d").Value; else KeyF191Comment = string.Empty;

			// F192
			if (bool.TryParse(doc.Section(string.Empty).Key("000f192e").Value, out bool parseKeyF192_1)) KeyF192 = (OnOff)Convert.ToInt16(parseKeyF192_1); else KeyF192 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f192d").Value.IsNullOrEmpty()) KeyF192Comment = doc.Section(string.Empty).Key("000f192d").Value; else KeyF192Comment = string.Empty;

			// F193
			if (bool.TryParse(doc.Section(string.Empty).Key("000f193e").Value, out bool parseKeyF193_1)) KeyF193 = (OnOff)Convert.ToInt16(parseKeyF193_1); else KeyF193 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f193d").Value.IsNullOrEmpty()) KeyF193Comment = doc.Section(string.Empty).Key("000f193d").Value; else KeyF193Comment = string.Empty;

			// F194
			if (bool.TryParse(doc.Section(string.Empty).Key("000f194e").Value, out bool parseKeyF194_1)) KeyF194 = (OnOff)Convert.ToInt16(parseKeyF194_1); else KeyF194 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f194d").Value.IsNullOrEmpty()) KeyF194Comment = doc.Section(string.Empty).Key("000f194d").Value; else KeyF194Comment = string.Empty;

			// F195
			if (bool.TryParse(doc.Section(string.Empty).Key("000f195e").Value, out bool parseKeyF195_1)) KeyF195 = (OnOff)Convert.ToInt16(parseKeyF195_1); else KeyF195 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f195d").Value.IsNullOrEmpty()) KeyF195Comment = doc.Section(string.Empty).Key("000f195d").Value; else KeyF195Comment = string.Empty;

			// F196
			if (bool.TryParse(doc.Section(string.Empty).Key("000f196e").Value, out bool parseKeyF196_1)) KeyF196 = (OnOff)Convert.ToInt16(parseKeyF196_1); else KeyF196 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f196d").Value.IsNullOrEmpty()) KeyF196Comment = doc.Section(string.Empty).Key("000f196d").Value; else KeyF196Comment = string.Empty;

			// F197
			if (bool.TryParse(doc.Section(string.Empty).Key("000f197e").Value, out bool parseKeyF197_1)) KeyF197 = (OnOff)Convert.ToInt16(parseKeyF197_1); else KeyF197 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f197d").Value.IsNullOrEmpty()) KeyF197Comment = doc.Section(string.Empty).Key("000f197d").Value; else KeyF197Comment = string.Empty;

			// F198
			if (bool.TryParse(doc.Section(string.Empty).Key("000f198e").Value, out bool parseKeyF198_1)) KeyF198 = (OnOff)Convert.ToInt16(parseKeyF198_1); else KeyF198 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f198d").Value.IsNullOrEmpty()) KeyF198Comment = doc.Section(string.Empty).Key("000f198d").Value; else KeyF198Comment = string.Empty;

			// F199
			if (bool.TryParse(doc.Section(string.Empty).Key("000f199e").Value, out bool parseKeyF199_1)) KeyF199 = (OnOff)Convert.ToInt16(parseKeyF199_1); else KeyF199 = OnOff.Off;
			// F199 follows the same rule as its neighbours.
			if (!doc.Section(string.Empty).Key("000f199d").Value.IsNullOrEmpty()) KeyF199Comment = doc.Section(string.Empty).Key("000f199d").Value; else KeyF199Comment = string.Empty;

			// F200
			if (bool.TryParse(doc.Section(string.Empty).Key("000f200e").Value, out bool parseKeyF200_1)) KeyF200 = (OnOff)Convert.ToInt16(parseKeyF200_1); else KeyF200 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f200d").Value.IsNullOrEmpty()) KeyF200Comment = doc.Section(string.Empty).Key("000f200d").Value; else KeyF200Comment = string.Empty;

			// F201
			if (bool.TryParse(doc.Section(string.Empty).Key("000f201e").Value, out bool parseKeyF201_1)) KeyF201 = (OnOff)Convert.ToInt16(parseKeyF201_1); else KeyF201 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f201d").Value.IsNullOrEmpty()) KeyF201Comment = doc.Section(string.Empty).Key("000f201d").Value; else KeyF201Comment = string.Empty;

			// F202
			if (bool.TryParse(doc.Section(string.Empty).Key("000f202e").Value, out bool parseKeyF202_1)) KeyF202 = (OnOff)Convert.ToInt16(parseKeyF202_1); else KeyF202 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f202d").Value.IsNullOrEmpty()) KeyF202Comment = doc.Section(string.Empty).Key("000f202d").Value; else KeyF202Comment = string.Empty;

			// F203
			if (bool.TryParse(doc.Section(string.Empty).Key("000f203e").Value, out bool parseKeyF203_1)) KeyF203 = (OnOff)Convert.ToInt16(parseKeyF203_1); else KeyF203 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f203d").Value.IsNullOrEmpty()) KeyF203Comment = doc.Section(string.Empty).Key("000f203d").Value; else KeyF203Comment = string.Empty;

			// F204
			if (bool.TryParse(doc.Section(string.Empty).Key("000f204e").Value, out bool parseKeyF204_1)) KeyF204 = (OnOff)Convert.ToInt16(parseKeyF204_1); else KeyF204 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f204d").Value.IsNullOrEmpty()) KeyF204Comment = doc.Section(string.Empty).Key("000f204d").Value; else KeyF204Comment = string.Empty;

			// F205
			if (bool.TryParse(doc.Section(string.Empty).Key("000f205e").Value, out bool parseKeyF205_1)) KeyF205 = (OnOff)Convert.ToInt16(parseKeyF205_1); else KeyF205 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f205d").Value.IsNullOrEmpty()) KeyF205Comment = doc.Section(string.Empty).Key("000f205d").Value; else KeyF205Comment = string.Empty;

			// F206
			if (bool.TryParse(doc.Section(string.Empty).Key("000f206e").Value, out bool parseKeyF206_1)) KeyF206 = (OnOff)Convert.ToInt16(parseKeyF206_1); else KeyF206 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f206d").Value.IsNullOrEmpty()) KeyF206Comment = doc.Section(string.Empty).Key("000f206d").Value; else KeyF206Comment = string.Empty;

			// F207
			if (bool.TryParse(doc.Section(string.Empty).Key("000f207e").Value, out bool parseKeyF207_1)) KeyF207 = (OnOff)Convert.ToInt16(parseKeyF207_1); else KeyF207 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f207d").Value.IsNullOrEmpty()) KeyF207Comment = doc.Section(string.Empty).Key("000f207d").Value; else KeyF207Comment = string.Empty;

			// F208
			if (bool.TryParse(doc.Section(string.Empty).Key("000f208e").Value, out bool parseKeyF208_1)) KeyF208 = (OnOff)Convert.ToInt16(parseKeyF208_1); else KeyF208 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f208d").Value.IsNullOrEmpty()) KeyF208Comment = doc.Section(string.Empty).Key("000f208d").Value; else KeyF208Comment = string.Empty;

			// F209
			if (bool.TryParse(doc.Section(string.Empty).Key("000f209e").Value, out bool parseKeyF209_1)) KeyF209 = (OnOff)Convert.ToInt16(parseKeyF209_1); else KeyF209 = OnOff.Off;
			// For F209, the comment is read even when the flag is Off.
			if (!doc.Section(string.Empty).Key("000f209d").Value.IsNullOrEmpty()) KeyF209Comment = doc.Section(string.Empty).Key("000f209d").Value; else KeyF209Comment = string.Empty;

			// F210
			if (bool.TryParse(doc.Section(string.Empty).Key("000f210e").Value, out bool parseKeyF210_1)) KeyF210 = (OnOff)Convert.ToInt16(parseKeyF210_1); else KeyF210 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f210d").Value.IsNullOrEmpty()) KeyF210Comment = doc.Section(string.Empty).Key("000f210d").Value; else KeyF210Comment = string.Empty;

			// F211
			if (bool.TryParse(doc.Section(string.Empty).Key("000f211e").Value, out bool parseKeyF211_1)) KeyF211 = (OnOff)Convert.ToInt16(parseKeyF211_1); else KeyF211 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f211d").Value.IsNullOrEmpty()) KeyF211Comment = doc.Section(string.Empty).Key("000f211d").Value; else KeyF211Comment = string.Empty;

			// F212
			if (bool.TryParse(doc.Section(string.Empty).Key("000f212e").Value, out bool parseKeyF212_1)) KeyF212 = (OnOff)Convert.ToInt16(parseKeyF212_1); else KeyF212 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f212d").Value.IsNullOrEmpty()) KeyF212Comment = doc.Section(string.Empty).Key("000f212d").Value; else KeyF212Comment = string.Empty;

			// F213
			if (bool.TryParse(doc.Section(string.Empty).Key("000f213e").Value, out bool parseKeyF213_1)) KeyF213 = (OnOff)Convert.ToInt16(parseKeyF213_1); else KeyF213 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f213d").Value.IsNullOrEmpty()) KeyF213Comment = doc.Section(string.Empty).Key("000f213d").Value; else KeyF213Comment = string.Empty;

			// F214
			if (bool.TryParse(doc.Section(string.Empty).Key("000f214e").Value, out bool parseKeyF214_1)) KeyF214 = (OnOff)Convert.ToInt16(parseKeyF214_1); else KeyF214 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f214d").Value.IsNullOrEmpty()) KeyF214Comment = doc.Section(string.Empty).Key("000f214d").Value; else KeyF214Comment = string.Empty;

			// F215
			if (bool.TryParse(doc.Section(string.Empty).Key("000f215e").Value, out bool parseKeyF215_1)) KeyF215 = (OnOff)Convert.ToInt16(parseKeyF215_1); else KeyF215 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f215d").Value.IsNullOrEmpty()) KeyF215Comment = doc.Section(string.Empty).Key("000f215d").Value; else KeyF215Comment = string.Empty;

			// F216
			if (bool.TryParse(doc.Section(string.Empty).Key("000f216e").Value, out bool parseKeyF216_1)) KeyF216 = (OnOff)Convert.ToInt16(parseKeyF216_1); else KeyF216 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f216d").Value.IsNullOrEmpty()) KeyF216Comment = doc.Section(string.Empty).Key("000f216d").Value; else KeyF216Comment = string.Empty;

			// F217
			if (bool.TryParse(doc.Section(string.Empty).Key("000f217e").Value, out bool parseKeyF217_1)) KeyF217 = (OnOff)Convert.ToInt16(parseKeyF217_1); else KeyF217 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f217d").Value.IsNullOrEmpty()) KeyF217Comment = doc.Section(string.Empty).Key("000f217d").Value; else KeyF217Comment = string.Empty;

			// F218
			if (bool.TryParse(doc.Section(string.Empty).Key("000f218e").Value, out bool parseKeyF218_1)) KeyF218 = (OnOff)Convert.ToInt16(parseKeyF218_1); else KeyF218 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f218d").Value.IsNullOrEmpty()) KeyF218Comment = doc.Section(string.Empty).Key("000f218d").Value; else KeyF218Comment = string.Empty;

			// F219
			if (bool.TryParse(doc.Section(string.Empty).Key("000f219e").Value, out bool parseKeyF219_1)) KeyF219 = (OnOff)Convert.ToInt16(parseKeyF219_1); else KeyF219 = OnOff.Off;
			// F219's keys contain 219; the blocks never compute key names, every key string is
			// written out.
			if (!doc.Section(string.Empty).Key("000f219d").Value.IsNullOrEmpty()) KeyF219Comment = doc.Section(string.Empty).Key("000f219d").Value; else KeyF219Comment = string.Empty;

			// F220
			if (bool.TryParse(doc.Section(string.Empty).Key("000f220e").Value, out bool parseKeyF220_1)) KeyF220 = (OnOff)Convert.ToInt16(parseKeyF220_1); else KeyF220 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f220d").Value.IsNullOrEmpty()) KeyF220Comment = doc.Section(string.Empty).Key("000f220d").Value; else KeyF220Comment = string.Empty;

			// F221
			if (bool.TryParse(doc.Section(string.Empty).Key("000f221e").Value, out bool parseKeyF221_1)) KeyF221 = (OnOff)Convert.ToInt16(parseKeyF221_1); else KeyF221 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f221d").Value.IsNullOrEmpty()) KeyF221Comment = doc.Section(string.Empty).Key("000f221d").Value; else KeyF221Comment = string.Empty;

			// F222
			if (bool.TryParse(doc.Section(string.Empty).Key("000f222e").Value, out bool parseKeyF222_1)) KeyF222 = (OnOff)Convert.ToInt16(parseKeyF222_1); else KeyF222 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f222d").Value.IsNullOrEmpty()) KeyF222Comment = doc.Section(string.Empty).Key("000f222d").Value; else KeyF222Comment = string.Empty;

			// F223
			if (bool.TryParse(doc.Section(string.Empty).Key("000f223e").Value, out bool parseKeyF223_1)) KeyF223 = (OnOff)Convert.ToInt16(parseKeyF223_1); else KeyF223 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f223d").Value.IsNullOrEmpty()) KeyF223Comment = doc.Section(string.Empty).Key("000f223d").Value; else KeyF223Comment = string.Empty;

			// F224
			if (bool.TryParse(doc.Section(string.Empty).Key("000f224e").Value, out bool parseKeyF224_1)) KeyF224 = (OnOff)Convert.ToInt16(parseKeyF224_1); else KeyF224 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f224d").Value.IsNullOrEmpty()) KeyF224Comment = doc.Section(string.Empty).Key("000f224d").Value; else KeyF224Comment = string.Empty;

			// F225
			if (bool.TryParse(doc.Section(string.Empty).Key("000f225e").Value, out bool parseKeyF225_1)) KeyF225 = (OnOff)Convert.ToInt16(parseKeyF225_1); else KeyF225 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f225d").Value.IsNullOrEmpty()) KeyF225Comment = doc.Section(string.Empty).Key("000f225d").Value; else KeyF225Comment = string.Empty;

			// F226
			if (bool.TryParse(doc.Section(string.Empty).Key("000f226e").Value, out bool parseKeyF226_1)) KeyF226 = (OnOff)Convert.ToInt16(parseKeyF226_1); else KeyF226 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f226d").Value.IsNullOrEmpty()) KeyF226Comment = doc.Section(string.Empty).Key("000f226d").Value; else KeyF226Comment = string.Empty;

			// F227
			if (bool.TryParse(doc.Section(string.Empty).Key("000f227e").Value, out bool parseKeyF227_1)) KeyF227 = (OnOff)Convert.ToInt16(parseKeyF227_1); else KeyF227 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f227d").Value.IsNullOrEmpty()) KeyF227Comment = doc.Section(string.Empty).Key("000f227d").Value; else KeyF227Comment = string.Empty;

			// F228
			if (bool.TryParse(doc.Section(string.Empty).Key("000f228e").Value, out bool parseKeyF228_1)) KeyF228 = (OnOff)Convert.ToInt16(parseKeyF228_1); else KeyF228 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f228d").Value.IsNullOrEmpty()) KeyF228Comment = doc.Section(string.Empty).Key("000f228d").Value; else KeyF228Comment = string.Empty;

			// F229
			if (bool.TryParse(doc.Section(string.Empty).Key("000f229e").Value, out bool parseKeyF229_1)) KeyF229 = (OnOff)Convert.ToInt16(parseKeyF229_1); else KeyF229 = OnOff.Off;
			// For F229, the flag falls back to Off and the comment to string.Empty.
			if (!doc.Section(string.Empty).Key("000f229d").Value.IsNullOrEmpty()) KeyF229Comment = doc.Section(string.Empty).Key("000f229d").Value; else KeyF229Comment = string.Empty;

			// F230
			if (bool.TryParse(doc.Section(string.Empty).Key("000f230e").Value, out bool parseKeyF230_1)) KeyF230 = (OnOff)Convert.ToInt16(parseKeyF230_1); else KeyF230 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f230d").Value.IsNullOrEmpty()) KeyF230Comment = doc.Section(string.Empty).Key("000f230d").Value; else KeyF230Comment = string.Empty;

			// F231
			if (bool.TryParse(doc.Section(string.Empty).Key("000f231e").Value, out bool parseKeyF231_1)) KeyF231 = (OnOff)Convert.ToInt16(parseKeyF231_1); else KeyF231 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f231d").Value.IsNullOrEmpty()) KeyF231Comment = doc.Section(string.Empty).Key("000f231d").Value; else KeyF231Comment = string.Empty;

			// F232
			if (bool.TryParse(doc.Section(string.Empty).Key("000f232e").Value, out bool parseKeyF232_1)) KeyF232 = (OnOff)Convert.ToInt16(parseKeyF232_1); else KeyF232 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f232d").Value.IsNullOrEmpty()) KeyF232Comment = doc.Section(string.Empty).Key("000f232d").Value; else KeyF232Comment = string.Empty;

			// F233
			if (bool.TryParse(doc.Section(string.Empty).Key("000f233e").Value, out bool parseKeyF233_1)) KeyF233 = (OnOff)Convert.ToInt16(parseKeyF233_1); else KeyF233 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f233d").Value.IsNullOrEmpty()) KeyF233Comment = doc.Section(string.Empty).Key("000f233d").Value; else KeyF233Comment = string.Empty;

			// F234
			if (bool.TryParse(doc.Section(string.Empty).Key("000f234e").Value, out bool parseKeyF234_1)) KeyF234 = (OnOff)Convert.ToInt16(parseKeyF234_1); else KeyF234 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f234d").Value.IsNullOrEmpty()) KeyF234Comment = doc.Section(string.Empty).Key("000f234d").Value; else KeyF234Comment = string.Empty;

			// F235
			if (bool.TryParse(doc.Section(string.Empty).Key("000f235e").Value, out bool parseKeyF235_1)) KeyF235 = (OnOff)Convert.ToInt16(parseKeyF235_1); else KeyF235 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f235d").Value.IsNullOrEmpty()) KeyF235Comment = doc.Section(string.Empty).Key("000f235d").Value; else KeyF235Comment = string.Empty;

			// F236
			if (bool.TryParse(doc.Section(string.Empty).Key("000f236e").Value, out bool parseKeyF236_1)) KeyF236 = (OnOff)Convert.ToInt16(parseKeyF236_1); else KeyF236 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f236d").Value.IsNullOrEmpty()) KeyF236Comment = doc.Section(string.Empty).Key("000f236d").Value; else KeyF236Comment = string.Empty;

			// F237
			if (bool.TryParse(doc.Section(string.Empty).Key("000f237e").Value, out bool parseKeyF237_1)) KeyF237 = (OnOff)Convert.ToInt16(parseKeyF237_1); else KeyF237 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f237d").Value.IsNullOrEmpty()) KeyF237Comment = doc.Section(string.Empty).Key("000f237d").Value; else KeyF237Comment = string.Empty;

			// F238
			if (bool.TryParse(doc.Section(string.Empty).Key("000f238e").Value, out bool parseKeyF238_1)) KeyF238 = (OnOff)Convert.ToInt16(parseKeyF238_1); else KeyF238 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f238d").Value.IsNullOrEmpty()) KeyF238Comment = doc.Section(string.Empty).Key("000f238d").Value; else KeyF238Comment = string.Empty;

			// F239
			if (bool.TryParse(doc.Section(string.Empty).Key("000f239e").Value, out bool parseKeyF239_1)) KeyF239 = (OnOff)Convert.ToInt16(parseKeyF239_1); else KeyF239 = OnOff.Off;
			// F239 uses the same bool parse and OnOff cast.
			if (!doc.Section(string.Empty).Key("000f239d").Value.IsNullOrEmpty()) KeyF239Comment = doc.Section(string.Empty).Key("000f239d").Value; else KeyF239Comment = string.Empty;

			// F240
			if (bool.TryParse(doc.Section(string.Empty).Key("000f240e").Value, out bool parseKeyF240_1)) KeyF240 = (OnOff)Convert.ToInt16(parseKeyF240_1); else KeyF240 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f240d").Value.IsNullOrEmpty()) KeyF240Comment = doc.Section(string.Empty).Key("000f240d").Value; else KeyF240Comment = string.Empty;

			// F241
			if (bool.TryParse(doc.Section(string.Empty).Key("000f241e").Value, out bool parseKeyF241_1)) KeyF241 = (OnOff)Convert.ToInt16(parseKeyF241_1); else KeyF241 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f241d").Value.IsNullOrEmpty()) KeyF241Comment = doc.Section(string.Empty).Key("000f241d").Value; else KeyF241Comment = string.Empty;

			// F242
			if (bool.TryParse(doc.Section(string.Empty).Key("000f242e").Value, out bool parseKeyF242_1)) KeyF242 = (OnOff)Convert.ToInt16(parseKeyF242_1); else KeyF242 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f242d").Value.IsNullOrEmpty()) KeyF242Comment = doc.Section(string.Empty).Key("000f242d").Value; else KeyF242Comment = string.Empty;

			// F243
			if (bool.TryParse(doc.Section(string.Empty).Key("000f243e").Value, out bool parseKeyF243_1)) KeyF243 = (OnOff)Convert.ToInt16(parseKeyF243_1); else KeyF243 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f243d").Value.IsNullOrEmpty()) KeyF243Comment = doc.Section(string.Empty).Key("000f243d").Value; else KeyF243Comment = string.Empty;

			// F244
			if (bool.TryParse(doc.Section(string.Empty).Key("000f244e").Value, out bool parseKeyF244_1)) KeyF244 = (OnOff)Convert.ToInt16(parseKeyF244_1); else KeyF244 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f244d").Value.IsNullOrEmpty()) KeyF244Comment = doc.Section(string.Empty).Key("000f244d").Value; else KeyF244Comment = string.Empty;

			// F245
			if (bool.TryParse(doc.Section(string.Empty).Key("000f245e").Value, out bool parseKeyF245_1)) KeyF245 = (OnOff)Convert.ToInt16(parseKeyF245_1); else KeyF245 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f245d").Value.IsNullOrEmpty()) KeyF245Comment = doc.Section(string.Empty).Key("000f245d").Value; else KeyF245Comment = string.Empty;

			// F246
			if (bool.TryParse(doc.Section(string.Empty).Key("000f246e").Value, out bool parseKeyF246_1)) KeyF246 = (OnOff)Convert.ToInt16(parseKeyF246_1); else KeyF246 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f246d").Value.IsNullOrEmpty()) KeyF246Comment = doc.Section(string.Empty).Key("000f246d").Value; else KeyF246Comment = string.Empty;

			// F247
			if (bool.TryParse(doc.Section(string.Empty).Key("000f247e").Value, out bool parseKeyF247_1)) KeyF247 = (OnOff)Convert.ToInt16(parseKeyF247_1); else KeyF247 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f247d").Value.IsNullOrEmpty()) KeyF247Comment = doc.Section(string.Empty).Key("000f247d").Value; else KeyF247Comment = string.Empty;

			// F248
			if (bool.TryParse(doc.Section(string.Empty).Key("000f248e").Value, out bool parseKeyF248_1)) KeyF248 = (OnOff)Convert.ToInt16(parseKeyF248_1); else KeyF248 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f248d").Value.IsNullOrEmpty()) KeyF248Comment = doc.Section(string.Empty).Key("000f248d").Value; else KeyF248Comment = string.Empty;

			// F249
			if (bool.TryParse(doc.Section(string.Empty).Key("000f249e").Value, out bool parseKeyF249_1)) KeyF249 = (OnOff)Convert.ToInt16(parseKeyF249_1); else KeyF249 = OnOff.Off;
			// F249 is among the last function keys; the pattern stays the same through F255.
			if (!doc.Section(string.Empty).Key("000f249d").Value.IsNullOrEmpty()) KeyF249Comment = doc.Section(string.Empty).Key("000f249d").Value; else KeyF249Comment = string.Empty;

			// F250
			if (bool.TryParse(doc.Section(string.Empty).Key("000f250e").Value, out bool parseKeyF250_1)) KeyF250 = (OnOff)Convert.ToInt16(parseKeyF250_1); else KeyF250 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f250d").Value.IsNullOrEmpty()) KeyF250Comment = doc.Section(string.Empty).Key("000f250d").Value; else KeyF250Comment = string.Empty;

			// F251
			if (bool.TryParse(doc.Section(string.Empty).Key("000f251e").Value, out bool parseKeyF251_1)) KeyF251 = (OnOff)Convert.ToInt16(parseKeyF251_1); else KeyF251 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f251d").Value.IsNullOrEmpty()) KeyF251Comment = doc.Section(string.Empty).Key("000f251d").Value; else KeyF251Comment = string.Empty;

			// F252
			if (bool.TryParse(doc.Section(string.Empty).Key("000f252e").Value, out bool parseKeyF252_1)) KeyF252 = (OnOff)Convert.ToInt16(parseKeyF252_1); else KeyF252 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f252d").Value.IsNullOrEmpty()) KeyF252Comment = doc.Section(string.Empty).Key("000f252d").Value; else KeyF252Comment = string.Empty;

			// F253
			if (bool.TryParse(doc.Section(string.Empty).Key("000f253e").Value, out bool parseKeyF253_1)) KeyF253 = (OnOff)Convert.ToInt16(parseKeyF253_1); else KeyF253 = OnOff.Off;
			if (!doc.Section(string.Empty).Key("000f253d").Value.IsNullOrEmpty()) KeyF253Comment = doc.Section(string.Empty).Key("000f253d").Value; else KeyF253Comment = string.Empty;

			// F254
			if (bool.TryParse(doc.Section(string.Empty).Key("000f254e").Value, out bool parseKeyF254_1)) KeyF254 = (OnOff)Convert.ToInt16(parseKeyF254_1); else KeyF254 = OnOff.Off;
			// For F254, a missing flag gives Off and a missing comment gives string.Empty.
			if (!doc.Section(string.Empty).Key("000f254d").Value.IsNullOrEmpty()) KeyF254Comment = doc.Section(string.Empty).Key("000f254d").Value; else KeyF254Comment = string.Empty;

			// F255
			if (bool.TryParse(doc.Section(string.Empty).Key("000f255e").Value, out bool parseKeyF255_1)) KeyF255 = (OnOff)Convert.ToInt16(parseKeyF255_1); else KeyF255 = OnOff.Off;
			// F255 is the last function key read. The settings after it use keys from the same
			// numeric range as the communication settings, and the DeviceMode statement just below
			// falls back to TimeAttendance for an unrecognised value.
			if (!doc.Section(string.Empty).Key("000f255d").Value.IsNullOrEmpty()) KeyF255Comment = doc.Section(string.Empty).Key("000f255d").Value; else KeyF255Comment = string.Empty;

            // #################################### Settings ####################################

            if (Enum.TryParse(doc.Section(string.Empty).Key("00010018").Value, out DeviceModeType parseTerminalType_1)) DeviceMode = parseTerminalType_1; else DeviceMode = DeviceModeType.TimeAttendance;
            // DailyReboot accepts True or False in any letter case. Anything else, including 1 or
            // 0, makes it Yes. The 0 or 1 from Convert.ToInt16 is cast to YesNo, so false maps to
            // the YesNo member with value 0 and true to the member with value 1. DeviceMode, read
            // just above, accepts numeric text through Enum.TryParse, as the other enum settings
            // do.
            if (bool.TryParse(doc.Section(string.Empty).Key("00010023").Value, out bool parseDailyReboot)) DailyReboot = (YesNo)Convert.ToInt16(parseDailyReboot); else DailyReboot = YesNo.Yes;
            // IDTypes takes a two-step path. The text must first parse as int, and that int is
            // turned back into a string for GetCdiType, so "08" and " 8 " both reach the helper as
            // "8". The helper's result then goes through Enum.Parse, not TryParse: if it is
            // neither a CdiType member name nor a number, Enum.Parse throws and FromString stops
            // here, with the settings below not yet assigned. Only an unparsable int takes the
            // Mifare fallback, without calling the helper.
            if (int.TryParse(doc.Section(string.Empty).Key("00000008").Value, out int parseEnabledIDs)) IDTypes = (CdiType)Enum.Parse(typeof(CdiType), GetCdiType(parseEnabledIDs.ToString())); else IDTypes = CdiType.Mifare;
            // The LED signaling flag falls back to Yes. Like the other YesNo flags, it becomes the
            // value-0 member only for text that bool.TryParse reads as false, such as "False" or "
            // false ".
            if (bool.TryParse(doc.Section(string.Empty).Key("00000069").Value, out bool parseLEDSignaling)) CardReadingSignalingOnLEDSystem = (YesNo)Convert.ToInt16(parseLEDSignaling); else CardReadingSignalingOnLEDSystem = YesNo.Yes;
            // BufforClearTimeout falls back to 10 and is parsed as int with no unit conversion or
            // bound in this method, so "0" is stored as 0 and "-1" as -1.
            if (int.TryParse(doc.Section(string.Empty).Key("00010014").Value, out int parseBufforClearTimeout)) BufforClearTimeout = parseBufforClearTimeout; else BufforClearTimeout = 10;
            // Lcd6Mode takes an LCD6Type member name or number, with M1x10 as fallback. Because
            // Enum.TryParse is case-sensitive, "m1x10" does not match and also lands on M1x10.
            if (Enum.TryParse(doc.Section(string.Empty).Key("00010024").Value, out LCD6Type parseLCD6Mode)) Lcd6Mode = parseLCD6Mode; else Lcd6Mode = LCD6Type.M1x10;
            // TimeBetweenKeys falls back to 10, the same number as the buffer timeout, but it is
            // read from its own key and set independently.
            if (int.TryParse(doc.Section(string.Empty).Key("00010015").Value, out int parseTimeBetweenKeys)) TimeBetweenKeys = parseTimeBetweenKeys; else TimeBetweenKeys = 10;
            // SingleKeyPress falls back to On, unlike Communication485PasswordEnable, which falls
            // back to Off; "false" in any letter case yields the OnOff member with value 0.
            if (bool.TryParse(doc.Section(string.Empty).Key("00010003").Value, out bool parseSingleKeyPress)) SingleKeyPress = (OnOff)Convert.ToInt16(parseSingleKeyPress); else SingleKeyPress = OnOff.On;
            // PinMinLength and PinMaxLength are parsed separately, with fallbacks 4 and 16.
            // FromString does not compare them, so text giving a minimum of 20 and no maximum
            // leaves the minimum at 20 and the maximum at 16.
            if (int.TryParse(doc.Section(string.Empty).Key("00010004").Value, out int parsePinMinLength)) PinMinLength = parsePinMinLength; else PinMinLength = 4;
            // PinMaxLength falls back to 16. A value such as "16.0" fails int parsing and also
            // gives 16, while "32" is kept.
            if (int.TryParse(doc.Section(string.Empty).Key("00010005").Value, out int parsePinMaxLength)) PinMaxLength = parsePinMaxLength; else PinMaxLength = 16;
            // PinStartAsteriskAllowed is the one settings flag here that falls back to No; "True"
            // makes it the YesNo member with value 1. It is the last assignment, so once it runs,
            // every property handled by FromString has been set, apart from an empty
            // Communication485Password, which keeps its earlier value.
            if (bool.TryParse(doc.Section(string.Empty).Key("00010021").Value, out bool parsePinStartAsteriskAllowed)) PinStartAsteriskAllowed = (YesNo)Convert.ToInt16(parsePinStartAsteriskAllowed); else PinStartAsteriskAllowed = YesNo.No;
        }
	}
}
