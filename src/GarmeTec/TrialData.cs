/*
 * Trial setup: success and failure outcomes, difficulty, dealer card names and three boss text
 * keys.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class TrialData
	{
		public TrialOutcomeData SuccessOutcomeData;
		public TrialOutcomeData FailureOutcomeData;
		public int Difficulty;
		public List<string> DealerCards;
		public string BossNameShortKey;
		public string BossNameLongKey;
		public string BossDescKey;
	}
}
