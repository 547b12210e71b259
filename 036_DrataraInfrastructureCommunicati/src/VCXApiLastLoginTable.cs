/*
 * Decodes a per-user last-login table in which each byte packs a door number, a terminal and an
 * access flag, and exposes the result as a list of read-only records. VCXApiLastLoginTable gets
 * its bytes either directly or through DecryptData, then reads PlainData one byte at a time. Each
 * byte becomes a VCXApiLastLogin whose Uid is the byte's position in the table. A record can also
 * be built from a JSON object with access_door, access_granted and terminal fields.
 */
using Newtonsoft.Json.Linq;
using Dratara.Infrastructure.Communication.VCX.Objects;
using System.Collections.Generic;
using System.IO;

namespace Dratara.Infrastructure.Communication.VCX
{
    public class VCXApiLastLogin
    {
        private uint accessDoorNumber;
        private bool isAccessGranted;
        private VCXApiLastLoginTerminal terminal;
        private uint uid;

        public uint AccessDoorNumber
        {
            get
            {
                return this.accessDoorNumber;
            }
        }

        public bool IsAccessGranted
        {
            get
            {
                return this.isAccessGranted;
            }
        }

        public VCXApiLastLoginTerminal Terminal
        {
            get
            {
                return this.terminal;
            }
        }

        public uint Uid
        {
            get
            {
                return this.uid;
            }
        }

        public VCXApiLastLogin(uint userId, JObject document)
        {
            this.uid = userId;
            this.accessDoorNumber = (uint)document.SelectToken("access_door");
            this.isAccessGranted = (bool)document.SelectToken("access_granted");

            var terminalStr = (string)document.SelectToken("terminal");

            this.terminal = GetTerminalEnumFromString(terminalStr);
        }

        public VCXApiLastLogin(uint userId, byte lastLoginByte)
        {
            this.uid = userId;
            // Layout: bits 0–2 give the door (0–7), bits 3–4 the terminal code (0–3) and bit 5 the
            // granted flag; bits 6–7 are ignored. Example: 0x2B (0010 1011) gives door 3, terminal
            // code 1 and granted true.
            this.accessDoorNumber = ((uint)lastLoginByte) & 0x07;
            this.terminal = GetTerminalEnumFromNumber(((((uint)lastLoginByte) >> 3) & 0x03));
            this.isAccessGranted = ((lastLoginByte >> 5) & 0x01) == 1;
        }

        /// <summary>
        /// Any string other than "in" or "out", including null, yields UNDEFINED.
        /// </summary>
        private VCXApiLastLoginTerminal GetTerminalEnumFromString(string terminalStr)
        {
            if (terminalStr == "undefined")
                return VCXApiLastLoginTerminal.UNDEFINED;
            else if (terminalStr == "in")
                return VCXApiLastLoginTerminal.IN;
            else if (terminalStr == "out")
                return VCXApiLastLoginTerminal.OUT;
            else
                return VCXApiLastLoginTerminal.UNDEFINED;
        }

        /// <summary>
        /// Compares against the enum's numeric values, so a 2-bit code that matches no member falls
        /// back to UNDEFINED.
        /// </summary>
        private VCXApiLastLoginTerminal GetTerminalEnumFromNumber(uint terminalNum)
        {
            if (terminalNum == ((uint)VCXApiLastLoginTerminal.UNDEFINED))
                return VCXApiLastLoginTerminal.UNDEFINED;
            else if (terminalNum == ((uint)VCXApiLastLoginTerminal.IN))
                return VCXApiLastLoginTerminal.IN;
            else if (terminalNum == ((uint)VCXApiLastLoginTerminal.OUT))
                return VCXApiLastLoginTerminal.OUT;
            else
                return VCXApiLastLoginTerminal.UNDEFINED;
        }
    }


    public class VCXApiLastLoginTable : VCXObject
    {
        /// <summary>
        /// Stays null after the parameterless constructor until Decrypt runs, and is replaced by a
        /// new list on each decode.
        /// </summary>
        public IList<VCXApiLastLogin> Table;

        public VCXApiLastLoginTable() : base()
        {
        }

        public VCXApiLastLoginTable(byte[] bytes) : base()
        {
            PlainData = bytes;
            Deserialize();
        }

        public void Decrypt(byte[] bytes)
        {
            DecryptData(bytes);
            // Deserialize reads PlainData, so it must run after DecryptData.
            Deserialize();
        }

        private void Deserialize()
        {
            Table = new List<VCXApiLastLogin>();
            uint num = 0;

            using (MemoryStream ms = new MemoryStream(this.PlainData))
            using (BinaryReader br = new BinaryReader(ms))
            {
                // Yields one entry per byte, so an empty buffer gives an empty table.
                while (br.BaseStream.Length > br.BaseStream.Position)
                {
                    byte lastPassByte = br.ReadByte();
                    VCXApiLastLogin lastPass = new VCXApiLastLogin(num, lastPassByte);
                    num++;
                    Table.Add(lastPass);
                }

            }
        }
    }
}
