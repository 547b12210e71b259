/*
 * A node in a map editor's object tree. The string ID and ParentID link nodes to each other, while
 * the integer object IDs, code and map element type describe the domain object the node stands
 * for. Name shows a changeable display name or falls back to the object name.
 */
using System;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Views.StandardView
{
    public class MapEditorTreeElement: IDisposable
    {
        private string _displayName;

        /// <summary>
        /// Only displayName, isArea and allowDropOnMap are optional, defaulting to null, false and
        /// true. So by default a node is not an area and may be dropped on the map.
        /// </summary>
        public MapEditorTreeElement(string id, string parentId, int objectId, short objectCode, int parentObjectId, 
                                    short objectMapElementType, string objectName, string displayName = null, bool isArea = false, 
                                    bool allowDropOnMap = true)
        {
            ID = id;
            ParentID = parentId;
            ObjectID = objectId;
            ObjectCode = objectCode;
            ParentObjectID = parentObjectId;
            ObjectMapElementType = objectMapElementType;
            ObjectName = objectName;
            _displayName = displayName;
            IsArea = isArea;
            AllowDropOnMap = allowDropOnMap;
        }

        public string ID { get; }

        public string ParentID { get; }

        public string Tag { get; set; }

        public int ObjectID { get; }

        public short ObjectCode { get; }

        public int ParentObjectID { get; }

        public short ObjectMapElementType { get; }

        public string ObjectName { get; }

        public bool IsArea { get; }

        public bool AllowDropOnMap { get; }

        public bool AlreadyDropped { get; set; }

        public bool Deleted { get; set; }

        public string Name
        {
            get
            {
                // A display name that the IsNullOrEmpty extension rejects yields ObjectName;
                // otherwise the display name wins. This lets SetDisplayName override the object
                // name at any time.
                return !_displayName.IsNullOrEmpty() ? _displayName : ObjectName;
            }
        }

        public void SetDisplayName(string displayName)
        {
            _displayName = displayName;
        }

        /// <summary>
        /// Only clears the display name field; every other property keeps its value.
        /// </summary>
        public void Dispose()
        {
            _displayName = null;
        }
    }
}
