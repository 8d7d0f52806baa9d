/*
 * Health and MaxHealth floats for a companion card.
 */
namespace GarmeTec
{
	public class CompanionStatsData
	{
		public float Health;
		public float MaxHealth;
	}
}
