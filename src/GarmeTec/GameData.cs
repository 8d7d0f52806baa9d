/*
 * Creation and last-save version, build and UTC date stamps, plus a KeyData, matching the same
 * fields in ProfileData.
 */
using System;

namespace GarmeTec
{
	public class GameData
	{
		public int CreationDataVersion;
		public DateTime CreationDateUTC;
		public int CreationSVNBuild;
		public int LastSaveDataVersion;
		public DateTime LastSaveDateUTC;
		public int LastSaveSVNBuild;
		public KeyData KeyData;
	}
}
