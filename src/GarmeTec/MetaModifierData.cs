/*
 * Empty type with no fields and no base other than object.
 */
namespace GarmeTec
{
	public class MetaModifierData
	{
	}
}
