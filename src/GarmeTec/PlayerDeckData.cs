/*
 * A challenge's chosen cards in four CardData lists, each with an Auto flag of matching name.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class PlayerDeckData
	{
		public List<CardData> EncounterCardData;
		public List<CardData> EquipmentCardData;
		public List<CardData> CompanionCardData;
		public List<CardData> LoadoutCardData;
		public bool AutoEncounter;
		public bool AutoEquipment;
		public bool AutoCompanion;
		public bool AutoLoadout;
	}
}
