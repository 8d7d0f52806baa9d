/*
 * One map slot: an int of allowed categories, its cards and spices, an entry flag, a hide counter,
 * and hidden card and spice names.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class MapSlotData
	{
		public int AllowedCategories;
		public List<CardData> CardData;
		public List<SpiceData> SpiceData;
		public bool Entry;
		public int HideCounter;
		public List<string> HiddenCards;
		public List<string> HiddenSpices;
	}
}
