/*
 * Keeps a device parameter set as key=value text inside a PARAMETERS VCXFile and turns it into
 * plain or encrypted bytes. Serialize writes the Parameters list into File.Data, and Deserialize
 * parses File.Data back into the list. Each byte getter serializes first, so the returned bytes
 * reflect the current list. The encrypted getters use Key and IV inherited from VCXObject, which
 * must be set beforehand. Decrypt runs the reverse path: decrypt, parse the inner file header,
 * then parse the text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Dratara.Infrastructure.Communication.VCX.Objects.DeviceParameters
{
    public class VCXDeviceParameters : VCXObject, IVCXObject
    {
        public VCXFile File { get; set; }
        public List<Parameter> Parameters;

        public VCXDeviceParameters(byte[] bytes)
        {
            File = new VCXFile(bytes) {Type = VCXFile.VCXFileType.PARAMETERS};
            Parameters = new List<Parameter>();
            Deserialize();
        }

        public VCXDeviceParameters()
        {
            File = new VCXFile() {Type = VCXFile.VCXFileType.PARAMETERS};
            Parameters = new List<Parameter>();
        }

        public VCXDeviceParameters(VCXFile file)
        {
            Parameters = new List<Parameter>();
            File = file;
            Deserialize();
        }

        public void Serialize()
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    // Output looks like START; CRLF A=1; CRLF STOP; CRLF. BinaryWriter encodes
                    // these chars as UTF-8, which for ASCII text gives the same bytes that
                    // Deserialize decodes with Encoding.ASCII.
                    writer.Write("START;\r\n".ToCharArray());
                    foreach (var parameter in Parameters)
                    {
                        writer.Write((parameter.Key + "=" + parameter.Value + ";\r\n").ToCharArray());
                    }

                    writer.Write("STOP;\r\n".ToCharArray());
                }
                File.Data = stream.ToArray();
            }
        }

        public void Deserialize()
        {
            // Each of ';', CR and LF acts as a separator and empty pieces are dropped, so the
            // markers come out as bare START and STOP and every other piece goes to Parameter.
            var strings = Encoding.ASCII.GetString(File.Data).Split(";\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (string st in strings)
            {
                if (st != "START" && st != "STOP")
                {
                    // Entries are appended to the list, so parsing twice on one instance keeps the
                    // earlier entries.
                    Parameters.Add(new Parameter(st));
                }
            }
        }

        public void Decrypt(byte[] bytes)
        {
            DecryptData(bytes);
            File = new VCXFile(PlainData);
            Deserialize();
        }

        public byte[] GetBytes
        {
            get
            {
                Serialize();
                return File.GetFile();
            }
        }

        public byte[] GetEncryptedBytes
        {
            get
            {
                Serialize();
                PlainData = File.GetFile();
                return EncryptData();
            }
        }

        public byte[] GetEncryptedBytesWithHeader
        {
            get
            {
                Serialize();
                PlainData = File.GetFile();
                EncryptData();
                return GetEncryptedSingleFileWithHeader();
            }
        }
    }


    public class Parameter
    {
        public string Key { get; }
        public string Value { get; set; }

        public Parameter(string keyValueString)
        {
            var ss = keyValueString.Split('=');
            Key = ss[0];
            Value = ss[1];
        }

        public Parameter(){}

        public override string ToString()
        {
            return Key + "=" + Value;
        }
    }
}
