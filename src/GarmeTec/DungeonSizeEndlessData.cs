/*
 * Size setting with a list named MapLayoutDataQueue and a loop index.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class DungeonSizeEndlessData : DungeonSizeData
	{
		public List<MapLayoutData> MapLayoutDataQueue;
		public int LoopIndex;
	}
}
