/*
 * Wraps one list of CardData; ProfileData holds three of these.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class CardSetData
	{
		public List<CardData> CardData;
	}
}
