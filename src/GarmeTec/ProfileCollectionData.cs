/*
 * Top-level record the example writes to the file; its slots hold the serialized profiles.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class ProfileCollectionData
	{
		public List<SlotData> Slots;
		public KeyData GlobalKeyData;
		public List<string> ActivatedFreeAddons;
	}
}
