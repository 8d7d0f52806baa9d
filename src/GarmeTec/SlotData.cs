/*
 * One save slot in ProfileCollectionData: its name, index and save time, the profile as a
 * serialized byte array, and challenge, language, mod and addon details.
 */
using System;
using System.Collections.Generic;

namespace GarmeTec
{
	public class SlotData
	{
		public string SlotName;
		public int SlotIndex;
		public DateTime LastSavedTime;
		public byte[] ProfileData;
		public string CurrentChallengeId;
		public List<ModData> Mods;
		public bool UsesMods;
		public string CurrentChallengeSetId;
		public string CurrentLanguageId;
		public string CurrentChallengeTranslatedName;
		public string CurrentChallengeIcon;
		public List<AddonData> AddonProgress;
	}
}
