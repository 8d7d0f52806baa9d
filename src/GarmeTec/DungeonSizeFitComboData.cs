/*
 * A list of int sizes; unlike the size settings, it does not derive from DungeonSizeData.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class DungeonSizeFitComboData
	{
		public List<int> Sizes;
	}
}
