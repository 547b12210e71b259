/*
 * Turns the MD70 configuration held by this partial class into INI-formatted text by overriding
 * ToString. A new IniDocument is filled one key at a time from the class's properties. Every key
 * goes under the section named by string.Empty, and the document's own ToString produces the
 * returned string. Plain numbers are written with ToString and enum-like settings are cast to int
 * first. On/off settings pass through ConvertToBool, and free-text descriptions pass through
 * CutStringBytes with 32 and UTF-8. Password and key entries are skipped when unset, so which keys
 * appear depends on the current property values.
 */
#region Using

using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using System.ComponentModel.Design;
using System.Text;

#endregion

namespace Dratara.Infrastructure.Device.MD70 {
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        #region Methods

        /// <summary>
        /// Builds the whole configuration as one string. Because this overrides object.ToString,
        /// any code that formats the object as text gets this INI output rather than the type name,
        /// for example string interpolation or Console.WriteLine(object). Each call builds a new
        /// document and reads properties only through the getters and helper calls shown. No key is
        /// assigned twice in the method, and every key string used is exactly eight characters
        /// long.
        /// </summary>
        public override string ToString()
        {
            // A new local document is created on each call and never stored anywhere. Keys written
            // by an earlier call are therefore not carried into this output, and every line below
            // writes into this single instance.
            IniDocument file = new IniDocument();

            // The value is cast to int before ToString, so the output holds its numeric value
            // rather than a member name. A member whose underlying value is 2 is written as "2".
            // Renaming a member leaves the output unchanged, but renumbering one changes what is
            // written, and so does reordering members that have no explicit values.
            file.Section(string.Empty).Key("00010009").Value = ((int)CommunicationMode).ToString();
            // The parameterless ToString formats with the current culture. For an integer type
            // this adds no group separators, so 1500 becomes "1500". The minus sign of a negative
            // value still comes from the culture's number format.
            file.Section(string.Empty).Key("00010002").Value = CommunicationLostTimeout.ToString();
            // Written on every call, even when the property holds its type's default value. A
            // reader of the output always finds this key, whatever the address is set to.
            file.Section(string.Empty).Key("00010001").Value = RSAddress.ToString();
            // The switch is cast to int, handed to ConvertToBool, and the string that helper
            // returns becomes the value. The same cast-then-convert pattern is used for every
            // ConvertToBool call in this method, including all 255 function-key switches. A change
            // to ConvertToBool therefore changes every one of those entries at once.
            file.Section(string.Empty).Key("00010006").Value = ConvertToBool((int) Communication485PasswordEnable);
            // IsNullOrEmpty is called on the instance, so it is an extension method rather than
            // the static string method. The password key is written only when it returns false;
            // otherwise the key is left out entirely. This differs from the card keys below, which
            // are tested only against null.
            if (!Communication485Password.IsNullOrEmpty()) {
                // Reached only when the check above passes. The password is stored exactly as
                // given, without CutStringBytes, so this method does not limit its length.
                file.Section(string.Empty).Key("00010007").Value = Communication485Password;
            }

            // The address string is assigned as it stands. No parsing, format conversion or length
            // limit is applied to it in this method.
            file.Section(string.Empty).Key("00010010").Value = CommunicationUdpIP;
            // The port is written through ToString with no range check in this method. A value
            // outside the usual port range would be written exactly as held, for example 70000
            // becomes "70000".
            file.Section(string.Empty).Key("00010011").Value = CommunicationUdpPort.ToString();
            // The broadcast port has its own key and is written independently of the port above.
            // The two are written even when they hold the same number.
            file.Section(string.Empty).Key("00010012").Value = CommunicationUdpPortBroadcast.ToString();
            // Follows the same rule as the 485 password. The key is written only when
            // IsNullOrEmpty returns false, and the value is stored unchanged.
            if (!CommunicationUdpPassword.IsNullOrEmpty()) {
                file.Section(string.Empty).Key("00010013").Value = CommunicationUdpPassword;
            }

            // Keys here are set out of numeric order: "00010017" comes before "00010016". The same
            // happens in several groups below. Any ordering in the final text comes from
            // IniDocument, since this method does no sorting.
            file.Section(string.Empty).Key("00010017").Value = CommunicationVcrPort.ToString();
            // The password gets the same IsNullOrEmpty test as the other passwords, so an unset
            // password leaves no entry at all.
            if (!CommunicationVcrPassword.IsNullOrEmpty()) {
                file.Section(string.Empty).Key("00010016").Value = CommunicationVcrPassword;
            }

            // Only a port is written for this channel. No password key for it is produced by this
            // method.
            file.Section(string.Empty).Key("00010022").Value = CommunicationRvdmPort.ToString();

            // CSNNumberOffBytes is written as its plain ToString value. The card-reader settings
            // from here on use keys that begin with "000000". The communication settings above use
            // keys that begin with "0001".
            file.Section(string.Empty).Key("00000026").Value = CSNNumberOffBytes.ToString();
            // The MC-prefixed group and the MP-prefixed group below write the same kinds of
            // setting in the same sequence: card type, format, LSB, MSB, sector, AID, block, key
            // type and key. Each group uses its own key strings. When one group's handling is
            // changed, the matching line in the other group needs checking too.
            file.Section(string.Empty).Key("00000027").Value = ((int) MCCardType).ToString();
            // The format is cast to int like the card type. It is written before LSB and MSB even
            // though its key sorts after theirs.
            file.Section(string.Empty).Key("00000034").Value = ((int) MCFormat).ToString();
            // MCLSB and MCMSB are written separately as plain numbers, and this method enforces no
            // relation between them. An LSB larger than the MSB is written exactly as held.
            file.Section(string.Empty).Key("00000032").Value = MCLSB.ToString();
            file.Section(string.Empty).Key("00000033").Value = MCMSB.ToString();
            // The sector ID is written here, but the block ID follows only after MCAID. Both are
            // plain ToString values with no range check in this method.
            file.Section(string.Empty).Key("00000030").Value = MCSectorID.ToString();
            // MCAID is assigned directly, with no ToString call or conversion, unlike the numeric
            // fields around it.
            file.Section(string.Empty).Key("00000035").Value = MCAID;
            file.Section(string.Empty).Key("00000031").Value = MCBlockID.ToString();
            // The key type goes through SetKeyTypeMifareClassic and then ToString on the result,
            // with no int cast. Whether the output is a number or a name depends on what that
            // helper returns. This differs from the explicit int casts on the card type and format
            // above.
            file.Section(string.Empty).Key("00000028").Value = SetKeyTypeMifareClassic(MCKeyType).ToString();
            // Only null is tested here. An empty MCKey is therefore still written as an empty
            // value, whereas an empty password above is left out entirely.
            if (MCKey != null) {
                // The key text is copied as given. It does not pass through CutStringBytes or any
                // format check in this method.
                file.Section(string.Empty).Key("00000029").Value = MCKey;
            }

            // Only two Mful-prefixed settings are written: the card type, cast to int, and the
            // page number, written as text. This group has no format, AID or key entries in this
            // method.
            file.Section(string.Empty).Key("00000036").Value = ((int) MfulCardType).ToString();
            // The page number is written with no range check in this method.
            file.Section(string.Empty).Key("00000037").Value = MfulPageNumber.ToString();

            // This starts the MP-prefixed group, which mirrors the MC group line for line. Only
            // the key strings and the key-type helper differ.
            file.Section(string.Empty).Key("00000038").Value = ((int) MPCardType).ToString();
            // As in the MC group, the format key ("00000045") is written before the LSB and MSB
            // keys ("00000043", "00000044").
            file.Section(string.Empty).Key("00000045").Value = ((int) MPFormat).ToString();
            file.Section(string.Empty).Key("00000043").Value = MPLSB.ToString();
            file.Section(string.Empty).Key("00000044").Value = MPMSB.ToString();
            // The sector ID, AID and block ID are written in the same order and the same way as
            // their MC counterparts. Only MPAID is assigned without a conversion call.
            file.Section(string.Empty).Key("00000041").Value = MPSectorID.ToString();
            file.Section(string.Empty).Key("00000046").Value = MPAID;
            file.Section(string.Empty).Key("00000042").Value = MPBlockID.ToString();
            // A separate helper, SetKeyTypeMifarePlus, maps this group's key type. The MC and MP
            // groups can therefore translate their key types differently. Its result is converted
            // with ToString and no int cast.
            file.Section(string.Empty).Key("00000039").Value = SetKeyTypeMifarePlus(MPKeyType).ToString();
            // Uses the same null-only test as MCKey, so an empty MPKey still produces an entry.
            if (MPKey != null) {
                file.Section(string.Empty).Key("00000040").Value = MPKey;
            }

            // The MD-prefixed group has a different shape from the MC and MP groups. It has a
            // field ID instead of sector and block IDs, a protection level, and two key numbers
            // (MDKeyNumber and MDKeyNumberMain). It also writes a key whose stored form depends on
            // the key type.
            file.Section(string.Empty).Key("00000050").Value = ((int) MDCardType).ToString();
            // The format is cast to int, and LSB and MSB follow as plain numbers, matching the
            // other card groups.
            file.Section(string.Empty).Key("00000055").Value = ((int) MDFormat).ToString();
            file.Section(string.Empty).Key("00000053").Value = MDLSB.ToString();
            file.Section(string.Empty).Key("00000054").Value = MDMSB.ToString();
            // MDAID is assigned directly without conversion, like the AIDs in the other groups.
            // MDFieldID is written as a plain number.
            file.Section(string.Empty).Key("00000051").Value = MDAID;
            file.Section(string.Empty).Key("00000052").Value = MDFieldID.ToString();
            // The protection level is cast to int, so its numeric value is written rather than a
            // member name.
            file.Section(string.Empty).Key("00000057").Value = ((int)MDCommunicationProtectionLevel).ToString();
            // MDKeyNumber and MDKeyNumberMain go to different keys ("00000056" and "00000061").
            // They are written independently, even when they hold the same number.
            file.Section(string.Empty).Key("00000056").Value = MDKeyNumber.ToString();
            // The result of SetMDKeyType is cast to int before ToString, unlike the MC and MP key
            // types. The MD key type is therefore always written as a number.
            file.Section(string.Empty).Key("00000058").Value = ((int)SetMDKeyType(MDKeyType)).ToString();
            file.Section(string.Empty).Key("00000061").Value = MDKeyNumberMain.ToString();
            // When MDKey is null, no "00000059" entry is written at all. When it is not null,
            // exactly one of the two branches below writes that key once.
            if (MDKey != null) {
                // The raw MDKeyType is compared with TripleDES, not the value returned by
                // SetMDKeyType. The helper's mapping has no effect on which branch runs.
                if(MDKeyType == MifareDesfireKeyType.TripleDES) {
                    // For TripleDES the key text is written exactly as stored, with nothing added.
                    file.Section(string.Empty).Key("00000059").Value = MDKey;
                }
                else {
                    // For every other key type, sixteen '0' characters are appended to the stored
                    // key. A 32-character key is written as 48 characters. The appended text is
                    // fixed, so it is added whatever the key's current length.
                    file.Section(string.Empty).Key("00000059").Value = MDKey + "0000000000000000";
                }
            }

            // Like the card keys, QRKey is tested only against null. An empty string still
            // produces an entry, while null leaves the key out.
            if (QRKey != null)
            {
                // The value is stored unchanged under "00010008". That key uses the "0001" prefix
                // of the communication settings, even though it is written after the card
                // settings.
                file.Section(string.Empty).Key("00010008").Value = QRKey;
            }



            // Each description is passed through CutStringBytes with 32 and UTF-8 before being
            // stored. Every description line below uses the same two arguments, so changing the
            // limit or the encoding means changing each call. These keys mix letters and digits
            // instead of being purely numeric.
            file.Section(string.Empty).Key("0000devc").Value = DevObject1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("0000kbdc").Value = KbdObject1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // Only the first object of the Dev, Kbd and Cdi kinds gets a description key in this
            // method. Their keys end in "c", like the LCD, input and output description keys.
            file.Section(string.Empty).Key("0000cdic").Value = CdiObject1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // The LCD descriptions use keys "000lcd1c" to "000lcd5c" for Lcd1Comment to
            // Lcd5Comment. The digit in each key matches the number in the property name.
            file.Section(string.Empty).Key("000lcd1c").Value = Lcd1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000lcd2c").Value = Lcd2Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000lcd3c").Value = Lcd3Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000lcd4c").Value = Lcd4Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000lcd5c").Value = Lcd5Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // Lcd6Comment does not follow the "000lcdNc" pattern. It is written under the numeric
            // key "00010025", next to "00010024", which holds Lcd6Mode further below.
            file.Section(string.Empty).Key("00010025").Value = Lcd6Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // Each input description InpObjectNComment maps to "000inNNc", with N padded to two
            // digits. InpObject1Comment goes to "000in01c" and InpObject32Comment to "000in32c".
            // All 32 are written, each on its own line.
            file.Section(string.Empty).Key("000in01c").Value = InpObject1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in02c").Value = InpObject2Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in03c").Value = InpObject3Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in04c").Value = InpObject4Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in05c").Value = InpObject5Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in06c").Value = InpObject6Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in07c").Value = InpObject7Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in08c").Value = InpObject8Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in09c").Value = InpObject9Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // From here the number fills both digits without padding, for example
            // InpObject10Comment goes to "000in10c". A wrong number on one line would put two
            // descriptions on one key and leave another key unset. Nothing in this method checks
            // for that.
            file.Section(string.Empty).Key("000in10c").Value = InpObject10Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in11c").Value = InpObject11Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in12c").Value = InpObject12Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in13c").Value = InpObject13Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in14c").Value = InpObject14Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in15c").Value = InpObject15Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in16c").Value = InpObject16Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in17c").Value = InpObject17Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in18c").Value = InpObject18Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in19c").Value = InpObject19Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // The input keys continue up to 32 with the same mapping. Each description gets the
            // same CutStringBytes arguments as the LCD descriptions.
            file.Section(string.Empty).Key("000in20c").Value = InpObject20Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in21c").Value = InpObject21Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in22c").Value = InpObject22Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in23c").Value = InpObject23Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in24c").Value = InpObject24Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in25c").Value = InpObject25Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in26c").Value = InpObject26Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in27c").Value = InpObject27Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in28c").Value = InpObject28Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in29c").Value = InpObject29Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in30c").Value = InpObject30Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in31c").Value = InpObject31Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000in32c").Value = InpObject32Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // The output descriptions follow the same scheme with the prefix "00out":
            // OutObject1Comment goes to "00out01c". The prefix is one character shorter than
            // "000in", so each key stays eight characters long.
            file.Section(string.Empty).Key("00out01c").Value = OutObject1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out02c").Value = OutObject2Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out03c").Value = OutObject3Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out04c").Value = OutObject4Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out05c").Value = OutObject5Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out06c").Value = OutObject6Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out07c").Value = OutObject7Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out08c").Value = OutObject8Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out09c").Value = OutObject9Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // OutObject10Comment goes to "00out10c". The two-digit number needs no padding from
            // here to OutObject32Comment.
            file.Section(string.Empty).Key("00out10c").Value = OutObject10Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out11c").Value = OutObject11Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out12c").Value = OutObject12Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out13c").Value = OutObject13Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out14c").Value = OutObject14Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out15c").Value = OutObject15Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out16c").Value = OutObject16Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out17c").Value = OutObject17Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out18c").Value = OutObject18Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out19c").Value = OutObject19Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out20c").Value = OutObject20Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out21c").Value = OutObject21Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out22c").Value = OutObject22Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out23c").Value = OutObject23Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out24c").Value = OutObject24Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out25c").Value = OutObject25Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out26c").Value = OutObject26Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out27c").Value = OutObject27Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out28c").Value = OutObject28Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out29c").Value = OutObject29Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out30c").Value = OutObject30Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("00out31c").Value = OutObject31Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // OutObject32Comment is the last output description, so inputs and outputs each have
            // 32 entries in this method.
            file.Section(string.Empty).Key("00out32c").Value = OutObject32Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // For each function key N from 1 to 255, two keys are written as a pair. "000fNNNe"
            // gets ConvertToBool of KeyFN, and "000fNNNd" gets KeyFNComment through
            // CutStringBytes, with N padded to three digits. KeyF1 therefore gives "000f001e" and
            // "000f001d".
            file.Section(string.Empty).Key("000f001e").Value = ConvertToBool((int) KeyF1);
            // The description is written whatever the switch above holds. The two keys of a pair
            // are independent, and a disabled key still carries its description.
            file.Section(string.Empty).Key("000f001d").Value = KeyF1Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f002e").Value = ConvertToBool((int) KeyF2);
            file.Section(string.Empty).Key("000f002d").Value = KeyF2Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f003e").Value = ConvertToBool((int) KeyF3);
            file.Section(string.Empty).Key("000f003d").Value = KeyF3Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f004e").Value = ConvertToBool((int) KeyF4);
            file.Section(string.Empty).Key("000f004d").Value = KeyF4Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f005e").Value = ConvertToBool((int) KeyF5);
            file.Section(string.Empty).Key("000f005d").Value = KeyF5Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f006e").Value = ConvertToBool((int) KeyF6);
            file.Section(string.Empty).Key("000f006d").Value = KeyF6Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f007e").Value = ConvertToBool((int) KeyF7);
            file.Section(string.Empty).Key("000f007d").Value = KeyF7Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f008e").Value = ConvertToBool((int) KeyF8);
            file.Section(string.Empty).Key("000f008d").Value = KeyF8Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f009e").Value = ConvertToBool((int) KeyF9);
            file.Section(string.Empty).Key("000f009d").Value = KeyF9Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // Two-digit indexes get a single leading zero, so KeyF10 becomes "000f010e" and
            // "000f010d". The pair's own number and the property's number must match, or the
            // values land under another key's entries.
            file.Section(string.Empty).Key("000f010e").Value = ConvertToBool((int) KeyF10);
            file.Section(string.Empty).Key("000f010d").Value = KeyF10Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f011e").Value = ConvertToBool((int) KeyF11);
            file.Section(string.Empty).Key("000f011d").Value = KeyF11Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f012e").Value = ConvertToBool((int) KeyF12);
            file.Section(string.Empty).Key("000f012d").Value = KeyF12Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f013e").Value = ConvertToBool((int) KeyF13);
            file.Section(string.Empty).Key("000f013d").Value = KeyF13Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f014e").Value = ConvertToBool((int) KeyF14);
            file.Section(string.Empty).Key("000f014d").Value = KeyF14Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f015e").Value = ConvertToBool((int) KeyF15);
            file.Section(string.Empty).Key("000f015d").Value = KeyF15Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f016e").Value = ConvertToBool((int) KeyF16);
            file.Section(string.Empty).Key("000f016d").Value = KeyF16Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f017e").Value = ConvertToBool((int) KeyF17);
            file.Section(string.Empty).Key("000f017d").Value = KeyF17Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f018e").Value = ConvertToBool((int) KeyF18);
            file.Section(string.Empty).Key("000f018d").Value = KeyF18Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f019e").Value = ConvertToBool((int) KeyF19);
            file.Section(string.Empty).Key("000f019d").Value = KeyF19Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f020e").Value = ConvertToBool((int) KeyF20);
            file.Section(string.Empty).Key("000f020d").Value = KeyF20Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f021e").Value = ConvertToBool((int) KeyF21);
            file.Section(string.Empty).Key("000f021d").Value = KeyF21Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f022e").Value = ConvertToBool((int) KeyF22);
            file.Section(string.Empty).Key("000f022d").Value = KeyF22Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f023e").Value = ConvertToBool((int) KeyF23);
            file.Section(string.Empty).Key("000f023d").Value = KeyF23Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f024e").Value = ConvertToBool((int) KeyF24);
            file.Section(string.Empty).Key("000f024d").Value = KeyF24Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f025e").Value = ConvertToBool((int) KeyF25);
            file.Section(string.Empty).Key("000f025d").Value = KeyF25Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f026e").Value = ConvertToBool((int) KeyF26);
            file.Section(string.Empty).Key("000f026d").Value = KeyF26Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f027e").Value = ConvertToBool((int) KeyF27);
            file.Section(string.Empty).Key("000f027d").Value = KeyF27Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f028e").Value = ConvertToBool((int) KeyF28);
            file.Section(string.Empty).Key("000f028d").Value = KeyF28Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f029e").Value = ConvertToBool((int) KeyF29);
            file.Section(string.Empty).Key("000f029d").Value = KeyF29Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f030e").Value = ConvertToBool((int) KeyF30);
            file.Section(string.Empty).Key("000f030d").Value = KeyF30Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f031e").Value = ConvertToBool((int) KeyF31);
            file.Section(string.Empty).Key("000f031d").Value = KeyF31Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f032e").Value = ConvertToBool((int) KeyF32);
            file.Section(string.Empty).Key("000f032d").Value = KeyF32Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f033e").Value = ConvertToBool((int) KeyF33);
            file.Section(string.Empty).Key("000f033d").Value = KeyF33Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f034e").Value = ConvertToBool((int) KeyF34);
            file.Section(string.Empty).Key("000f034d").Value = KeyF34Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f035e").Value = ConvertToBool((int) KeyF35);
            file.Section(string.Empty).Key("000f035d").Value = KeyF35Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f036e").Value = ConvertToBool((int) KeyF36);
            file.Section(string.Empty).Key("000f036d").Value = KeyF36Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f037e").Value = ConvertToBool((int) KeyF37);
            file.Section(string.Empty).Key("000f037d").Value = KeyF37Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f038e").Value = ConvertToBool((int) KeyF38);
            file.Section(string.Empty).Key("000f038d").Value = KeyF38Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f039e").Value = ConvertToBool((int) KeyF39);
            file.Section(string.Empty).Key("000f039d").Value = KeyF39Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // KeyF40 follows the same pattern as the rest. Each pair is written on two consecutive
            // lines, with the "e" switch first and the "d" description second.
            file.Section(string.Empty).Key("000f040e").Value = ConvertToBool((int) KeyF40);
            file.Section(string.Empty).Key("000f040d").Value = KeyF40Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f041e").Value = ConvertToBool((int) KeyF41);
            file.Section(string.Empty).Key("000f041d").Value = KeyF41Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f042e").Value = ConvertToBool((int) KeyF42);
            file.Section(string.Empty).Key("000f042d").Value = KeyF42Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f043e").Value = ConvertToBool((int) KeyF43);
            file.Section(string.Empty).Key("000f043d").Value = KeyF43Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f044e").Value = ConvertToBool((int) KeyF44);
            file.Section(string.Empty).Key("000f044d").Value = KeyF44Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f045e").Value = ConvertToBool((int) KeyF45);
            file.Section(string.Empty).Key("000f045d").Value = KeyF45Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f046e").Value = ConvertToBool((int) KeyF46);
            file.Section(string.Empty).Key("000f046d").Value = KeyF46Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f047e").Value = ConvertToBool((int) KeyF47);
            file.Section(string.Empty).Key("000f047d").Value = KeyF47Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f048e").Value = ConvertToBool((int) KeyF48);
            file.Section(string.Empty).Key("000f048d").Value = KeyF48Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f049e").Value = ConvertToBool((int) KeyF49);
            file.Section(string.Empty).Key("000f049d").Value = KeyF49Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f050e").Value = ConvertToBool((int) KeyF50);
            file.Section(string.Empty).Key("000f050d").Value = KeyF50Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f051e").Value = ConvertToBool((int) KeyF51);
            file.Section(string.Empty).Key("000f051d").Value = KeyF51Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f052e").Value = ConvertToBool((int) KeyF52);
            file.Section(string.Empty).Key("000f052d").Value = KeyF52Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f053e").Value = ConvertToBool((int) KeyF53);
            file.Section(string.Empty).Key("000f053d").Value = KeyF53Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f054e").Value = ConvertToBool((int) KeyF54);
            file.Section(string.Empty).Key("000f054d").Value = KeyF54Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f055e").Value = ConvertToBool((int) KeyF55);
            file.Section(string.Empty).Key("000f055d").Value = KeyF55Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f056e").Value = ConvertToBool((int) KeyF56);
            file.Section(string.Empty).Key("000f056d").Value = KeyF56Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f057e").Value = ConvertToBool((int) KeyF57);
            file.Section(string.Empty).Key("000f057d").Value = KeyF57Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f058e").Value = ConvertToBool((int) KeyF58);
            file.Section(string.Empty).Key("000f058d").Value = KeyF58Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f059e").Value = ConvertToBool((int) KeyF59);
            file.Section(string.Empty).Key("000f059d").Value = KeyF59Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f060e").Value = ConvertToBool((int) KeyF60);
            file.Section(string.Empty).Key("000f060d").Value = KeyF60Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f061e").Value = ConvertToBool((int) KeyF61);
            file.Section(string.Empty).Key("000f061d").Value = KeyF61Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f062e").Value = ConvertToBool((int) KeyF62);
            file.Section(string.Empty).Key("000f062d").Value = KeyF62Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f063e").Value = ConvertToBool((int) KeyF63);
            file.Section(string.Empty).Key("000f063d").Value = KeyF63Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // Each KeyF value is cast to int before ConvertToBool. The property's type must
            // therefore allow an explicit int conversion; a property changed to bool would no
            // longer compile at this cast.
            file.Section(string.Empty).Key("000f064e").Value = ConvertToBool((int) KeyF64);
            file.Section(string.Empty).Key("000f064d").Value = KeyF64Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f065e").Value = ConvertToBool((int) KeyF65);
            file.Section(string.Empty).Key("000f065d").Value = KeyF65Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f066e").Value = ConvertToBool((int) KeyF66);
            file.Section(string.Empty).Key("000f066d").Value = KeyF66Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f067e").Value = ConvertToBool((int) KeyF67);
            file.Section(string.Empty).Key("000f067d").Value = KeyF67Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f068e").Value = ConvertToBool((int) KeyF68);
            file.Section(string.Empty).Key("000f068d").Value = KeyF68Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f069e").Value = ConvertToBool((int) KeyF69);
            file.Section(string.Empty).Key("000f069d").Value = KeyF69Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f070e").Value = ConvertToBool((int) KeyF70);
            file.Section(string.Empty).Key("000f070d").Value = KeyF70Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f071e").Value = ConvertToBool((int) KeyF71);
            file.Section(string.Empty).Key("000f071d").Value = KeyF71Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f072e").Value = ConvertToBool((int) KeyF72);
            file.Section(string.Empty).Key("000f072d").Value = KeyF72Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f073e").Value = ConvertToBool((int) KeyF73);
            file.Section(string.Empty).Key("000f073d").Value = KeyF73Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f074e").Value = ConvertToBool((int) KeyF74);
            file.Section(string.Empty).Key("000f074d").Value = KeyF74Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f075e").Value = ConvertToBool((int) KeyF75);
            file.Section(string.Empty).Key("000f075d").Value = KeyF75Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f076e").Value = ConvertToBool((int) KeyF76);
            file.Section(string.Empty).Key("000f076d").Value = KeyF76Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f077e").Value = ConvertToBool((int) KeyF77);
            file.Section(string.Empty).Key("000f077d").Value = KeyF77Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f078e").Value = ConvertToBool((int) KeyF78);
            file.Section(string.Empty).Key("000f078d").Value = KeyF78Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f079e").Value = ConvertToBool((int) KeyF79);
            file.Section(string.Empty).Key("000f079d").Value = KeyF79Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f080e").Value = ConvertToBool((int) KeyF80);
            file.Section(string.Empty).Key("000f080d").Value = KeyF80Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f081e").Value = ConvertToBool((int) KeyF81);
            file.Section(string.Empty).Key("000f081d").Value = KeyF81Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f082e").Value = ConvertToBool((int) KeyF82);
            file.Section(string.Empty).Key("000f082d").Value = KeyF82Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f083e").Value = ConvertToBool((int) KeyF83);
            file.Section(string.Empty).Key("000f083d").Value = KeyF83Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f084e").Value = ConvertToBool((int) KeyF84);
            file.Section(string.Empty).Key("000f084d").Value = KeyF84Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f085e").Value = ConvertToBool((int) KeyF85);
            file.Section(string.Empty).Key("000f085d").Value = KeyF85Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f086e").Value = ConvertToBool((int) KeyF86);
            file.Section(string.Empty).Key("000f086d").Value = KeyF86Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f087e").Value = ConvertToBool((int) KeyF87);
            file.Section(string.Empty).Key("000f087d").Value = KeyF87Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f088e").Value = ConvertToBool((int) KeyF88);
            file.Section(string.Empty).Key("000f088d").Value = KeyF88Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f089e").Value = ConvertToBool((int) KeyF89);
            file.Section(string.Empty).Key("000f089d").Value = KeyF89Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f090e").Value = ConvertToBool((int) KeyF90);
            file.Section(string.Empty).Key("000f090d").Value = KeyF90Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f091e").Value = ConvertToBool((int) KeyF91);
            file.Section(string.Empty).Key("000f091d").Value = KeyF91Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f092e").Value = ConvertToBool((int) KeyF92);
            file.Section(string.Empty).Key("000f092d").Value = KeyF92Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f093e").Value = ConvertToBool((int) KeyF93);
            file.Section(string.Empty).Key("000f093d").Value = KeyF93Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f094e").Value = ConvertToBool((int) KeyF94);
            file.Section(string.Empty).Key("000f094d").Value = KeyF94Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f095e").Value = ConvertToBool((int) KeyF95);
            file.Section(string.Empty).Key("000f095d").Value = KeyF95Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f096e").Value = ConvertToBool((int) KeyF96);
            file.Section(string.Empty).Key("000f096d").Value = KeyF96Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f097e").Value = ConvertToBool((int) KeyF97);
            file.Section(string.Empty).Key("000f097d").Value = KeyF97Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f098e").Value = ConvertToBool((int) KeyF98);
            file.Section(string.Empty).Key("000f098d").Value = KeyF98Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f099e").Value = ConvertToBool((int) KeyF99);
            file.Section(string.Empty).Key("000f099d").Value = KeyF99Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // From index 100 the number fills all three digits, so KeyF100 becomes "000f100e" and
            // "000f100d" with no padding.
            file.Section(string.Empty).Key("000f100e").Value = ConvertToBool((int) KeyF100);
            file.Section(string.Empty).Key("000f100d").Value = KeyF100Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f101e").Value = ConvertToBool((int) KeyF101);
            file.Section(string.Empty).Key("000f101d").Value = KeyF101Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f102e").Value = ConvertToBool((int) KeyF102);
            file.Section(string.Empty).Key("000f102d").Value = KeyF102Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f103e").Value = ConvertToBool((int) KeyF103);
            file.Section(string.Empty).Key("000f103d").Value = KeyF103Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f104e").Value = ConvertToBool((int) KeyF104);
            file.Section(string.Empty).Key("000f104d").Value = KeyF104Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f105e").Value = ConvertToBool((int) KeyF105);
            file.Section(string.Empty).Key("000f105d").Value = KeyF105Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f106e").Value = ConvertToBool((int) KeyF106);
            file.Section(string.Empty).Key("000f106d").Value = KeyF106Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f107e").Value = ConvertToBool((int) KeyF107);
            file.Section(string.Empty).Key("000f107d").Value = KeyF107Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f108e").Value = ConvertToBool((int) KeyF108);
            file.Section(string.Empty).Key("000f108d").Value = KeyF108Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f109e").Value = ConvertToBool((int) KeyF109);
            file.Section(string.Empty).Key("000f109d").Value = KeyF109Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f110e").Value = ConvertToBool((int) KeyF110);
            file.Section(string.Empty).Key("000f110d").Value = KeyF110Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f111e").Value = ConvertToBool((int) KeyF111);
            file.Section(string.Empty).Key("000f111d").Value = KeyF111Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f112e").Value = ConvertToBool((int) KeyF112);
            file.Section(string.Empty).Key("000f112d").Value = KeyF112Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f113e").Value = ConvertToBool((int) KeyF113);
            file.Section(string.Empty).Key("000f113d").Value = KeyF113Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f114e").Value = ConvertToBool((int) KeyF114);
            file.Section(string.Empty).Key("000f114d").Value = KeyF114Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f115e").Value = ConvertToBool((int) KeyF115);
            file.Section(string.Empty).Key("000f115d").Value = KeyF115Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f116e").Value = ConvertToBool((int) KeyF116);
            file.Section(string.Empty).Key("000f116d").Value = KeyF116Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f117e").Value = ConvertToBool((int) KeyF117);
            file.Section(string.Empty).Key("000f117d").Value = KeyF117Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f118e").Value = ConvertToBool((int) KeyF118);
            file.Section(string.Empty).Key("000f118d").Value = KeyF118Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f119e").Value = ConvertToBool((int) KeyF119);
            file.Section(string.Empty).Key("000f119d").Value = KeyF119Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f120e").Value = ConvertToBool((int) KeyF120);
            file.Section(string.Empty).Key("000f120d").Value = KeyF120Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f121e").Value = ConvertToBool((int) KeyF121);
            file.Section(string.Empty).Key("000f121d").Value = KeyF121Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f122e").Value = ConvertToBool((int) KeyF122);
            file.Section(string.Empty).Key("000f122d").Value = KeyF122Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f123e").Value = ConvertToBool((int) KeyF123);
            file.Section(string.Empty).Key("000f123d").Value = KeyF123Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f124e").Value = ConvertToBool((int) KeyF124);
            file.Section(string.Empty).Key("000f124d").Value = KeyF124Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f125e").Value = ConvertToBool((int) KeyF125);
            file.Section(string.Empty).Key("000f125d").Value = KeyF125Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f126e").Value = ConvertToBool((int) KeyF126);
            file.Section(string.Empty).Key("000f126d").Value = KeyF126Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f127e").Value = ConvertToBool((int) KeyF127);
            file.Section(string.Empty).Key("000f127d").Value = KeyF127Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // Unlike the input and output objects, which get only description keys, every function
            // key gets both a switch entry and a description entry.
            file.Section(string.Empty).Key("000f128e").Value = ConvertToBool((int) KeyF128);
            file.Section(string.Empty).Key("000f128d").Value = KeyF128Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f129e").Value = ConvertToBool((int) KeyF129);
            file.Section(string.Empty).Key("000f129d").Value = KeyF129Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f130e").Value = ConvertToBool((int) KeyF130);
            file.Section(string.Empty).Key("000f130d").Value = KeyF130Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f131e").Value = ConvertToBool((int) KeyF131);
            file.Section(string.Empty).Key("000f131d").Value = KeyF131Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f132e").Value = ConvertToBool((int) KeyF132);
            file.Section(string.Empty).Key("000f132d").Value = KeyF132Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f133e").Value = ConvertToBool((int) KeyF133);
            file.Section(string.Empty).Key("000f133d").Value = KeyF133Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f134e").Value = ConvertToBool((int) KeyF134);
            file.Section(string.Empty).Key("000f134d").Value = KeyF134Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f135e").Value = ConvertToBool((int) KeyF135);
            file.Section(string.Empty).Key("000f135d").Value = KeyF135Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f136e").Value = ConvertToBool((int) KeyF136);
            file.Section(string.Empty).Key("000f136d").Value = KeyF136Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f137e").Value = ConvertToBool((int) KeyF137);
            file.Section(string.Empty).Key("000f137d").Value = KeyF137Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f138e").Value = ConvertToBool((int) KeyF138);
            file.Section(string.Empty).Key("000f138d").Value = KeyF138Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f139e").Value = ConvertToBool((int) KeyF139);
            file.Section(string.Empty).Key("000f139d").Value = KeyF139Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f140e").Value = ConvertToBool((int) KeyF140);
            file.Section(string.Empty).Key("000f140d").Value = KeyF140Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f141e").Value = ConvertToBool((int) KeyF141);
            file.Section(string.Empty).Key("000f141d").Value = KeyF141Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f142e").Value = ConvertToBool((int) KeyF142);
            file.Section(string.Empty).Key("000f142d").Value = KeyF142Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f143e").Value = ConvertToBool((int) KeyF143);
            file.Section(string.Empty).Key("000f143d").Value = KeyF143Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f144e").Value = ConvertToBool((int) KeyF144);
            file.Section(string.Empty).Key("000f144d").Value = KeyF144Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f145e").Value = ConvertToBool((int) KeyF145);
            file.Section(string.Empty).Key("000f145d").Value = KeyF145Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f146e").Value = ConvertToBool((int) KeyF146);
            file.Section(string.Empty).Key("000f146d").Value = KeyF146Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f147e").Value = ConvertToBool((int) KeyF147);
            file.Section(string.Empty).Key("000f147d").Value = KeyF147Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f148e").Value = ConvertToBool((int) KeyF148);
            file.Section(string.Empty).Key("000f148d").Value = KeyF148Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f149e").Value = ConvertToBool((int) KeyF149);
            file.Section(string.Empty).Key("000f149d").Value = KeyF149Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f150e").Value = ConvertToBool((int) KeyF150);
            file.Section(string.Empty).Key("000f150d").Value = KeyF150Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f151e").Value = ConvertToBool((int) KeyF151);
            file.Section(string.Empty).Key("000f151d").Value = KeyF151Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f152e").Value = ConvertToBool((int) KeyF152);
            file.Section(string.Empty).Key("000f152d").Value = KeyF152Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f153e").Value = ConvertToBool((int) KeyF153);
            file.Section(string.Empty).Key("000f153d").Value = KeyF153Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f154e").Value = ConvertToBool((int) KeyF154);
            file.Section(string.Empty).Key("000f154d").Value = KeyF154Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f155e").Value = ConvertToBool((int) KeyF155);
            file.Section(string.Empty).Key("000f155d").Value = KeyF155Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f156e").Value = ConvertToBool((int) KeyF156);
            file.Section(string.Empty).Key("000f156d").Value = KeyF156Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f157e").Value = ConvertToBool((int) KeyF157);
            file.Section(string.Empty).Key("000f157d").Value = KeyF157Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f158e").Value = ConvertToBool((int) KeyF158);
            file.Section(string.Empty).Key("000f158d").Value = KeyF158Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f159e").Value = ConvertToBool((int) KeyF159);
            file.Section(string.Empty).Key("000f159d").Value = KeyF159Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // The description limit for the function keys is the same 32 used for the LCD, input
            // and output descriptions. All of them pass the same UTF-8 encoding to CutStringBytes.
            file.Section(string.Empty).Key("000f160e").Value = ConvertToBool((int) KeyF160);
            file.Section(string.Empty).Key("000f160d").Value = KeyF160Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f161e").Value = ConvertToBool((int) KeyF161);
            file.Section(string.Empty).Key("000f161d").Value = KeyF161Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f162e").Value = ConvertToBool((int) KeyF162);
            file.Section(string.Empty).Key("000f162d").Value = KeyF162Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f163e").Value = ConvertToBool((int) KeyF163);
            file.Section(string.Empty).Key("000f163d").Value = KeyF163Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f164e").Value = ConvertToBool((int) KeyF164);
            file.Section(string.Empty).Key("000f164d").Value = KeyF164Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f165e").Value = ConvertToBool((int) KeyF165);
            file.Section(string.Empty).Key("000f165d").Value = KeyF165Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f166e").Value = ConvertToBool((int) KeyF166);
            file.Section(string.Empty).Key("000f166d").Value = KeyF166Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f167e").Value = ConvertToBool((int) KeyF167);
            file.Section(string.Empty).Key("000f167d").Value = KeyF167Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f168e").Value = ConvertToBool((int) KeyF168);
            file.Section(string.Empty).Key("000f168d").Value = KeyF168Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f169e").Value = ConvertToBool((int) KeyF169);
            file.Section(string.Empty).Key("000f169d").Value = KeyF169Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f170e").Value = ConvertToBool((int) KeyF170);
            file.Section(string.Empty).Key("000f170d").Value = KeyF170Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f171e").Value = ConvertToBool((int) KeyF171);
            file.Section(string.Empty).Key("000f171d").Value = KeyF171Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f172e").Value = ConvertToBool((int) KeyF172);
            file.Section(string.Empty).Key("000f172d").Value = KeyF172Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f173e").Value = ConvertToBool((int) KeyF173);
            file.Section(string.Empty).Key("000f173d").Value = KeyF173Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f174e").Value = ConvertToBool((int) KeyF174);
            file.Section(string.Empty).Key("000f174d").Value = KeyF174Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f175e").Value = ConvertToBool((int) KeyF175);
            file.Section(string.Empty).Key("000f175d").Value = KeyF175Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f176e").Value = ConvertToBool((int) KeyF176);
            file.Section(string.Empty).Key("000f176d").Value = KeyF176Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f177e").Value = ConvertToBool((int) KeyF177);
            file.Section(string.Empty).Key("000f177d").Value = KeyF177Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f178e").Value = ConvertToBool((int) KeyF178);
            file.Section(string.Empty).Key("000f178d").Value = KeyF178Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f179e").Value = ConvertToBool((int) KeyF179);
            file.Section(string.Empty).Key("000f179d").Value = KeyF179Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f180e").Value = ConvertToBool((int) KeyF180);
            file.Section(string.Empty).Key("000f180d").Value = KeyF180Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f181e").Value = ConvertToBool((int) KeyF181);
            file.Section(string.Empty).Key("000f181d").Value = KeyF181Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f182e").Value = ConvertToBool((int) KeyF182);
            file.Section(string.Empty).Key("000f182d").Value = KeyF182Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f183e").Value = ConvertToBool((int) KeyF183);
            file.Section(string.Empty).Key("000f183d").Value = KeyF183Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f184e").Value = ConvertToBool((int) KeyF184);
            file.Section(string.Empty).Key("000f184d").Value = KeyF184Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f185e").Value = ConvertToBool((int) KeyF185);
            file.Section(string.Empty).Key("000f185d").Value = KeyF185Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f186e").Value = ConvertToBool((int) KeyF186);
            file.Section(string.Empty).Key("000f186d").Value = KeyF186Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f187e").Value = ConvertToBool((int) KeyF187);
            file.Section(string.Empty).Key("000f187d").Value = KeyF187Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f188e").Value = ConvertToBool((int) KeyF188);
            file.Section(string.Empty).Key("000f188d").Value = KeyF188Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f189e").Value = ConvertToBool((int) KeyF189);
            file.Section(string.Empty).Key("000f189d").Value = KeyF189Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f190e").Value = ConvertToBool((int) KeyF190);
            file.Section(string.Empty).Key("000f190d").Value = KeyF190Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f191e").Value = ConvertToBool((int) KeyF191);
            file.Section(string.Empty).Key("000f191d").Value = KeyF191Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // KeyF192 follows the same pairing. Every function-key line writes a different key, so
            // changing one property affects exactly one entry in the output.
            file.Section(string.Empty).Key("000f192e").Value = ConvertToBool((int) KeyF192);
            file.Section(string.Empty).Key("000f192d").Value = KeyF192Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f193e").Value = ConvertToBool((int) KeyF193);
            file.Section(string.Empty).Key("000f193d").Value = KeyF193Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f194e").Value = ConvertToBool((int) KeyF194);
            file.Section(string.Empty).Key("000f194d").Value = KeyF194Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f195e").Value = ConvertToBool((int) KeyF195);
            file.Section(string.Empty).Key("000f195d").Value = KeyF195Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f196e").Value = ConvertToBool((int) KeyF196);
            file.Section(string.Empty).Key("000f196d").Value = KeyF196Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f197e").Value = ConvertToBool((int) KeyF197);
            file.Section(string.Empty).Key("000f197d").Value = KeyF197Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f198e").Value = ConvertToBool((int) KeyF198);
            file.Section(string.Empty).Key("000f198d").Value = KeyF198Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f199e").Value = ConvertToBool((int) KeyF199);
            file.Section(string.Empty).Key("000f199d").Value = KeyF199Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f200e").Value = ConvertToBool((int) KeyF200);
            file.Section(string.Empty).Key("000f200d").Value = KeyF200Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f201e").Value = ConvertToBool((int) KeyF201);
            file.Section(string.Empty).Key("000f201d").Value = KeyF201Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f202e").Value = ConvertToBool((int) KeyF202);
            file.Section(string.Empty).Key("000f202d").Value = KeyF202Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f203e").Value = ConvertToBool((int) KeyF203);
            file.Section(string.Empty).Key("000f203d").Value = KeyF203Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f204e").Value = ConvertToBool((int) KeyF204);
            file.Section(string.Empty).Key("000f204d").Value = KeyF204Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f205e").Value = ConvertToBool((int) KeyF205);
            file.Section(string.Empty).Key("000f205d").Value = KeyF205Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f206e").Value = ConvertToBool((int) KeyF206);
            file.Section(string.Empty).Key("000f206d").Value = KeyF206Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f207e").Value = ConvertToBool((int) KeyF207);
            file.Section(string.Empty).Key("000f207d").Value = KeyF207Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f208e").Value = ConvertToBool((int) KeyF208);
            file.Section(string.Empty).Key("000f208d").Value = KeyF208Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f209e").Value = ConvertToBool((int) KeyF209);
            file.Section(string.Empty).Key("000f209d").Value = KeyF209Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f210e").Value = ConvertToBool((int) KeyF210);
            file.Section(string.Empty).Key("000f210d").Value = KeyF210Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f211e").Value = ConvertToBool((int) KeyF211);
            file.Section(string.Empty).Key("000f211d").Value = KeyF211Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f212e").Value = ConvertToBool((int) KeyF212);
            file.Section(string.Empty).Key("000f212d").Value = KeyF212Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f213e").Value = ConvertToBool((int) KeyF213);
            file.Section(string.Empty).Key("000f213d").Value = KeyF213Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f214e").Value = ConvertToBool((int) KeyF214);
            file.Section(string.Empty).Key("000f214d").Value = KeyF214Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f215e").Value = ConvertToBool((int) KeyF215);
            file.Section(string.Empty).Key("000f215d").Value = KeyF215Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f216e").Value = ConvertToBool((int) KeyF216);
            file.Section(string.Empty).Key("000f216d").Value = KeyF216Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f217e").Value = ConvertToBool((int) KeyF217);
            file.Section(string.Empty).Key("000f217d").Value = KeyF217Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f218e").Value = ConvertToBool((int) KeyF218);
            file.Section(string.Empty).Key("000f218d").Value = KeyF218Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f219e").Value = ConvertToBool((int) KeyF219);
            file.Section(string.Empty).Key("000f219d").Value = KeyF219Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f220e").Value = ConvertToBool((int) KeyF220);
            file.Section(string.Empty).Key("000f220d").Value = KeyF220Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f221e").Value = ConvertToBool((int) KeyF221);
            file.Section(string.Empty).Key("000f221d").Value = KeyF221Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f222e").Value = ConvertToBool((int) KeyF222);
            file.Section(string.Empty).Key("000f222d").Value = KeyF222Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f223e").Value = ConvertToBool((int) KeyF223);
            file.Section(string.Empty).Key("000f223d").Value = KeyF223Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // KeyF224 continues the unbroken sequence. No function-key index is skipped between 1
            // and 255.
            file.Section(string.Empty).Key("000f224e").Value = ConvertToBool((int) KeyF224);
            file.Section(string.Empty).Key("000f224d").Value = KeyF224Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f225e").Value = ConvertToBool((int) KeyF225);
            file.Section(string.Empty).Key("000f225d").Value = KeyF225Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f226e").Value = ConvertToBool((int) KeyF226);
            file.Section(string.Empty).Key("000f226d").Value = KeyF226Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f227e").Value = ConvertToBool((int) KeyF227);
            file.Section(string.Empty).Key("000f227d").Value = KeyF227Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f228e").Value = ConvertToBool((int) KeyF228);
            file.Section(string.Empty).Key("000f228d").Value = KeyF228Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f229e").Value = ConvertToBool((int) KeyF229);
            file.Section(string.Empty).Key("000f229d").Value = KeyF229Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f230e").Value = ConvertToBool((int) KeyF230);
            file.Section(string.Empty).Key("000f230d").Value = KeyF230Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f231e").Value = ConvertToBool((int) KeyF231);
            file.Section(string.Empty).Key("000f231d").Value = KeyF231Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f232e").Value = ConvertToBool((int) KeyF232);
            file.Section(string.Empty).Key("000f232d").Value = KeyF232Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f233e").Value = ConvertToBool((int) KeyF233);
            file.Section(string.Empty).Key("000f233d").Value = KeyF233Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f234e").Value = ConvertToBool((int) KeyF234);
            file.Section(string.Empty).Key("000f234d").Value = KeyF234Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f235e").Value = ConvertToBool((int) KeyF235);
            file.Section(string.Empty).Key("000f235d").Value = KeyF235Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f236e").Value = ConvertToBool((int) KeyF236);
            file.Section(string.Empty).Key("000f236d").Value = KeyF236Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f237e").Value = ConvertToBool((int) KeyF237);
            file.Section(string.Empty).Key("000f237d").Value = KeyF237Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f238e").Value = ConvertToBool((int) KeyF238);
            file.Section(string.Empty).Key("000f238d").Value = KeyF238Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f239e").Value = ConvertToBool((int) KeyF239);
            file.Section(string.Empty).Key("000f239d").Value = KeyF239Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f240e").Value = ConvertToBool((int) KeyF240);
            file.Section(string.Empty).Key("000f240d").Value = KeyF240Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f241e").Value = ConvertToBool((int) KeyF241);
            file.Section(string.Empty).Key("000f241d").Value = KeyF241Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f242e").Value = ConvertToBool((int) KeyF242);
            file.Section(string.Empty).Key("000f242d").Value = KeyF242Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f243e").Value = ConvertToBool((int) KeyF243);
            file.Section(string.Empty).Key("000f243d").Value = KeyF243Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f244e").Value = ConvertToBool((int) KeyF244);
            file.Section(string.Empty).Key("000f244d").Value = KeyF244Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f245e").Value = ConvertToBool((int) KeyF245);
            file.Section(string.Empty).Key("000f245d").Value = KeyF245Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f246e").Value = ConvertToBool((int) KeyF246);
            file.Section(string.Empty).Key("000f246d").Value = KeyF246Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f247e").Value = ConvertToBool((int) KeyF247);
            file.Section(string.Empty).Key("000f247d").Value = KeyF247Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f248e").Value = ConvertToBool((int) KeyF248);
            file.Section(string.Empty).Key("000f248d").Value = KeyF248Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f249e").Value = ConvertToBool((int) KeyF249);
            file.Section(string.Empty).Key("000f249d").Value = KeyF249Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f250e").Value = ConvertToBool((int) KeyF250);
            file.Section(string.Empty).Key("000f250d").Value = KeyF250Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f251e").Value = ConvertToBool((int) KeyF251);
            file.Section(string.Empty).Key("000f251d").Value = KeyF251Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f252e").Value = ConvertToBool((int) KeyF252);
            file.Section(string.Empty).Key("000f252d").Value = KeyF252Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f253e").Value = ConvertToBool((int) KeyF253);
            file.Section(string.Empty).Key("000f253d").Value = KeyF253Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            file.Section(string.Empty).Key("000f254e").Value = ConvertToBool((int) KeyF254);
            file.Section(string.Empty).Key("000f254d").Value = KeyF254Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // KeyF255 is the last pair written, and no KeyF0 pair exists. Function-key indexes
            // therefore run from 1 to 255, giving 510 function-key entries in total.
            file.Section(string.Empty).Key("000f255e").Value = ConvertToBool((int) KeyF255);
            file.Section(string.Empty).Key("000f255d").Value = KeyF255Comment.CutStringBytes(32, System.Text.Encoding.UTF8);
            // DeviceMode is cast to int, so its numeric value is written. The extra parentheses
            // around the whole expression do not change the result.
            file.Section(string.Empty).Key("00010018").Value = (((int) DeviceMode).ToString());

            // DailyReboot is written through the same cast-then-ConvertToBool path as the other
            // switches.
            file.Section(string.Empty).Key("00010023").Value = ConvertToBool((int) DailyReboot);

            // Unlike the other enum-like settings, IDTypes reaches SetCdiType as a string from its
            // own ToString, not as an int. If IDTypes is an enum, that string is the member name,
            // or the number for an undefined value. Renaming a member would then change what
            // SetCdiType receives.
            file.Section(string.Empty).Key("00000008").Value = SetCdiType(IDTypes.ToString());
            // CardReadingSignalingOnLEDSystem uses ConvertToBool. Its key "00000069" is the
            // highest numeric key written in the card-setting range.
            file.Section(string.Empty).Key("00000069").Value = ConvertToBool((int) CardReadingSignalingOnLEDSystem);

            // BufforClearTimeout is written as a plain ToString value, with no range check in this
            // method.
            file.Section(string.Empty).Key("00010014").Value = BufforClearTimeout.ToString();
            // Lcd6Mode is cast to int. Its key "00010024" sits next to "00010025", where
            // Lcd6Comment was written earlier.
            file.Section(string.Empty).Key("00010024").Value = ((int) Lcd6Mode).ToString();
            // TimeBetweenKeys is written as a plain number, formatted the same way as the other
            // timeouts.
            file.Section(string.Empty).Key("00010015").Value = TimeBetweenKeys.ToString();

            // SingleKeyPress goes through the same cast-then-ConvertToBool path as the other
            // switches.
            file.Section(string.Empty).Key("00010003").Value = ConvertToBool((int) SingleKeyPress);
            // PinMinLength and PinMaxLength are written independently, and this method checks no
            // relation between them. A minimum of 6 with a maximum of 4 is written as "6" and "4".
            file.Section(string.Empty).Key("00010004").Value = PinMinLength.ToString();
            file.Section(string.Empty).Key("00010005").Value = PinMaxLength.ToString();
            // PinStartAsteriskAllowed is the last ConvertToBool switch written before the document
            // is rendered.
            file.Section(string.Empty).Key("00010021").Value = ConvertToBool((int) PinStartAsteriskAllowed);
            // The text layout comes from IniDocument.ToString, including how the section named by
            // string.Empty appears. This method only decides which keys are set and what their
            // values are.
            return file.ToString();
        }
        #endregion
    }
}
