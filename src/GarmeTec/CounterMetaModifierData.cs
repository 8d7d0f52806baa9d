/*
 * Holds one int Counter; it does not derive from MetaModifierData.
 */
namespace GarmeTec
{
	public class CounterMetaModifierData
	{
		public int Counter;
	}
}
