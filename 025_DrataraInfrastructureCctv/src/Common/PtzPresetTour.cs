/*
 * Holds a read-only name and identifier pair for one preset tour, the item type
 * ICameraAdapter.GetPtzPresetTours returns; neither value can change after construction.
 */
namespace Dratara.Infrastructure.Cctv.Common
{
    public class PtzPresetTour
    {
        private readonly string _name;
        private readonly string _presetTourId;

        public PtzPresetTour(string name, string presetTourId)
        {
            _name = name;
            _presetTourId = presetTourId;
        }

        public string Name
        {
            get { return _name; }
        }

        public string PresetTourId
        {
            get { return _presetTourId; }
        }
    }
}
