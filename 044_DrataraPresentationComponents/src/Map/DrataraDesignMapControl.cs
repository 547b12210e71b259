/*
 * Lets designer code turn item enumeration on or off, only when the backing layer is a
 * DisabledDrawEventVectorItemsLayer.
 */
namespace Dratara.Presentation.Components.Map
{
	public class DrataraDesignMapControl : DrataraMapControl
	{
		#region Designer Methods

		internal void EnableVectorLayerItemsEnumeration(bool enable)
		{
			if (CurrentBackingLayer.Layer is DisabledDrawEventVectorItemsLayer layer)
				layer.CanEnumerateItems = enable;
		}

		#endregion Designer Methods
	}
}
