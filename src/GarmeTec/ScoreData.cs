/*
 * Score record whose item lists are grouped under int keys.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class ScoreData
	{
		public string ChallengeCard;
		public string CompanionCard;
		public Dictionary<int, List<ScoreItemData>> Scores;
		public int CompanionType;
	}
}
