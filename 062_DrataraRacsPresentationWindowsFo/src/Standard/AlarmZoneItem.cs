/*
 * Holds an alarm zone's fixed ID and name, with a flag marking whether the zone is already used.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard
{
    internal class AlarmZoneItem
    {
        private readonly int _id;
        private readonly string _name;
        private bool _alreadyUsed;

        public AlarmZoneItem(int id, string name, bool alreadyUsed)
        {
            this._id = id;
            this._name = name;
            this._alreadyUsed = alreadyUsed;
        }

        public int ID => this._id;

        public string Name => this._name;

        /// <summary>
        /// This is the only member that can change after construction, so callers can update the
        /// used state in place.
        /// </summary>
        public bool AlreadyUsed {
            get => this._alreadyUsed;
            set => this._alreadyUsed = value;
        }
    }
}
