/*
 * Score earned for one card id, grouped in ScoreData.Scores.
 */
namespace GarmeTec
{
	public class ScoreItemData
	{
		public string CardId;
		public int Score;
	}
}
