/*
 * Layout of one map: fixed arrays of slots and walls, lists of slot indices, and an order method.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class MapLayoutData
	{
		public MapSlotData[] SlotData;
		public OrderMethodType OrderMethod;
		public List<int> VisibilityIgnoreSlots;
		public List<int> HiddenSlots;
		public bool HasWalls;
		public MapWallData[] VertWallData;
		public MapWallData[] HorizWallData;

		/// <summary>
		/// The explicit values fix Calculated at 0 and Ordered at 1, so reordering the members
		/// keeps their numbers.
		/// </summary>
		public enum OrderMethodType
		{
			Calculated = 0,
			Ordered = 1
		}
	}
}
