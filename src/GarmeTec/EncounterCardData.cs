/*
 * Card subtype adding activation, repeat, reveal and display flags for encounter cards.
 */
namespace GarmeTec
{
	public class EncounterCardData : CardData
	{
		public int ActivationCount;
		public bool Revealed;
		public int Repeatable;
		public bool HideToken;
		public bool IsAdvancementCard;
		public bool HideShard;
		public bool DiscardOnComplete;
	}
}
