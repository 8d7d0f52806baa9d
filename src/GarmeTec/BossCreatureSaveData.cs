/*
 * A creature type with three int lists, NamingIndicesA, B and C.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class BossCreatureSaveData
	{
		public int CreatureType;
		public List<int> NamingIndicesA;
		public List<int> NamingIndicesB;
		public List<int> NamingIndicesC;
	}
}
