/*
 * Player state held by SaveData: health, food, gold and fame with running totals, defence values
 * per item slot and their total, and healing and damage totals split by source.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class PlayerData
	{
		public float MaxHealth;
		public float Health;
		public int Food;
		public int Gold;
		public int TotalFood;
		public int TotalGold;
		public int EncounterCounter;
		public List<TokenOwnerData> TokenOwnerData;
		public bool GoldTokenLost;
		public int Fame;
		public int TotalFame;
		public CardData LastShieldCardData;
		public float DefenceArmour;
		public float DefenceHelm;
		public float DefenceShield;
		public float DefenceRings;
		public float DefenceTotal;
		public float TotalHealingEating;
		public float TotalHealingFortune;
		public float TotalHealingCombat;
		public float TotalHealingOther;
		public float TotalDamageEating;
		public float TotalDamageFortune;
		public float TotalDamageCombat;
		public float TotalDamageOther;
		/// <summary>
		/// Maps each key to a string list; ProfileData has fields of the same shape.
		/// </summary>
		public Dictionary<string, List<string>> ShardTypeData;
		public ScoreData RunScore;
		public int Poison;
		public int PoisonCounter;
		public bool ApprenticeCombat;
	}
}
