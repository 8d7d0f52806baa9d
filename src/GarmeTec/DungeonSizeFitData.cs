/*
 * Size setting with combo and size indices and the layouts already used.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class DungeonSizeFitData : DungeonSizeData
	{
		public int ComboIndex;
		public int SizeIndex;
		public List<MapLayoutData> UsedMapLayoutData;
	}
}
