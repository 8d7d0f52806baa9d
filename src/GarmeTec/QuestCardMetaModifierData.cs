/*
 * Empty type; it does not derive from MetaModifierData.
 */
namespace GarmeTec
{
	public class QuestCardMetaModifierData
	{
	}
}
