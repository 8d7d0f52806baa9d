/*
 * Empty custom attribute; with no AttributeUsage, it may be placed on any target.
 */
namespace GarmeTec
{
	public class EnumHintAttribute : System.Attribute
	{
	}
}
