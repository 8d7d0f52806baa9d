/*
 * Holds one objective's State as a plain int.
 */
namespace GarmeTec
{
	public class ObjectiveData
	{
		public int State;
	}
}
