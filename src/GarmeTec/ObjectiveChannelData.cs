/*
 * An index with its ObjectiveData list, kept in ChallengeSaveData.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class ObjectiveChannelData
	{
		public int Index;
		public List<ObjectiveData> ObjectiveData;
	}
}
