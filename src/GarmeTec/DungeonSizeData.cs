/*
 * Empty base for the size settings DungeonSizeEndlessData and DungeonSizeFitData.
 */
namespace GarmeTec
{
	public class DungeonSizeData
	{
	}
}
