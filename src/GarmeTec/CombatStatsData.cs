/*
 * Combat statistics, kept as a list in ChallengeStatsData and singly as
 * SaveData.LastCombatStatsData. Some values are plain totals, many are int lists, and two are
 * tallies keyed by item string.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class CombatStatsData
	{
		public float PlayerTotalDamage;
		public int PlayerWeaponAbilityUse;
		public int PlayerArtifactAbilityUse;
		public List<int> PlayerProneFinisher;
		public List<int> PlayerFlurryFinisher;
		public int EnemyAISpawned;
		public List<int> EnemyAIKilled;
		public int FriendlyAISpawned;
		public List<int> FriendlyAIKilled;
		public int EnemyCreatureTypes;
		public List<int> PlayerRiposte;
		public List<int> PlayerBlockBash;
		public List<int> PlayerArmourBreak;
		public List<int> PlayerHitBy;
		public List<int> PlayerCounter;
		public List<int> PlayerReflect;
		/// <summary>
		/// Each key maps to its own list, and that list must be created before anything is added to
		/// it.
		/// </summary>
		public Dictionary<string, List<int>> ItemKillTally;
		public Dictionary<string, List<int>> ItemHitTally;
		public bool WasTrapLevel;
		public int CompanionAbilityUse;
		public List<int> CompanionProneFinisher;
		public int NumPoisonStacks;
		public List<int> PlayerChargedBash;
	}
}
