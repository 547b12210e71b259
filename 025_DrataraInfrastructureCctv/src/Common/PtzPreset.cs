/*
 * Holds a read-only name and identifier pair for one camera preset, the item type
 * ICameraAdapter.GetPtzPresets returns; both values are set only in the constructor.
 */
namespace Dratara.Infrastructure.Cctv.Common
{
    public class PtzPreset
    {
        private readonly string _name;
        private readonly string _presetId;

        public PtzPreset(string name, string presetId)
        {
            _name = name;
            _presetId = presetId;
        }

        public string Name
        {
            get { return _name; }
        }

        public string PresetId
        {
            get { return _presetId; }
        }
    }
}
