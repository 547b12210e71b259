/*
 * Immutable event data identifying a map element by object type, object id, map element type and a
 * tag string. All four values are set once in the constructor and exposed through read-only
 * properties.
 */
using System;

namespace Dratara.Presentation.Components
{
	public class MapElementEventArgs : EventArgs
	{
		#region Fields

		private readonly Int16 _objectType;
        private readonly Int32 _objectId;
        private readonly Int16 _mapElementType;
		private readonly String _tag;

		#endregion

		#region Constructors

        /// <summary>
        /// Values are stored as given; a null tag is kept and returned as it is by Tag.
        /// </summary>
        public MapElementEventArgs(Int16 objectType, Int32 objectId, Int16 mapElementType, String tag)
        {
			_objectType = objectType;
            _objectId = objectId;
            _mapElementType = mapElementType;
            _tag = tag;
        }

		#endregion

		#region Properties

        public Int16 ObjectType
        {
            get { return _objectType; }
        }

        public Int32 ObjectId
        {
            get { return _objectId; }
        }

        public Int16 MapElementType
        {
            get { return _mapElementType; }
        }

        public String Tag
        {
            get { return _tag; }
        }

		#endregion
	}
}
