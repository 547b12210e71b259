/*
 * Parses a JSON device list held in PlainData into Devices, each device with its own list of
 * objects. The bytes are cut at the first zero byte before UTF-8 decoding. An instance is filled
 * either from plain bytes or from encrypted bytes decrypted by the VCXObject base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Dratara.Infrastructure.Communication.VCX.Objects;

namespace Dratara.Infrastructure.Communication.VCX.Communication.Objects.BusDevices
{
    public class VCXBusDevices : VCXObject
    {
        public IList<VCXBusDevicesDevice> Devices;
        /// <summary>
        /// Keeps the last parsed JSON document.
        /// </summary>
        private JObject document;

        public VCXBusDevices()
        {
        }

        public VCXBusDevices(byte[] bytes)
        {
            PlainData = bytes;
            Deserialize();
        }

        public void Decrypt(byte[] bytes)
        {
            DecryptData(bytes);
            Deserialize();
        }

        public void Deserialize()
        {
            // PlainData must contain a zero byte. If it has none, IndexOf returns -1, Take yields
            // nothing, and parsing the empty string throws. For bytes {...} 00 00, only the part
            // before the first 00 is decoded.
            var end = Array.IndexOf(PlainData, (byte)0);
            var bytes = PlainData.Take(end).ToArray();
            var json = Encoding.UTF8.GetString(bytes);
            document = JObject.Parse(json);

            try
            {
                // Replaced on every call. When a later device fails to parse, the exception
                // propagates and this list keeps only the devices added before it.
                Devices = new List<VCXBusDevicesDevice>();

                // A missing "devices" or "objects" array throws during enumeration. The uint casts
                // for cc, id, df and ot throw on missing or non-numeric values, while the string
                // fields simply become null.
                foreach (var token in (JArray)document["devices"])
                {
                    var device = new VCXBusDevicesDevice
                    {
                        Name = (string)token["name"],
                        ConfigurationIdentificationCode = (uint)token["cc"],
                        Identifier = (uint)token["id"],
                        FirmwareVersion = (string)token["fv"]
                    };

                    var items = (JArray)token["objects"];

                    device.Objects = new List<VCXBusDevicesDeviceObject>();

                    foreach (var itemToken in items)
                    {
                        var item = new VCXBusDevicesDeviceObject
                        {
                            Description = (string)itemToken["de"],
                            Comment = (string)itemToken["cm"],
                            DefaultFunctionCode = (uint)itemToken["df"],
                            ObjectTypeCode = (uint)itemToken["ot"]
                        };

                        device.Objects.Add(item);
                    }

                    Devices.Add(device);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }

    /// <summary>
    /// One device from the list, filled from the keys name, cc, id, fv and objects.
    /// </summary>
    public class VCXBusDevicesDevice
    {
        public string Name;
        public uint ConfigurationIdentificationCode;
        public uint Identifier;
        public string FirmwareVersion;
        public IList<VCXBusDevicesDeviceObject> Objects;
    }

    /// <summary>
    /// One object of a device, filled from the keys de, cm, df and ot.
    /// </summary>
    public class VCXBusDevicesDeviceObject
    {
        public string Description;
        public string Comment;
        public uint DefaultFunctionCode;
        public uint ObjectTypeCode;
    }
}
