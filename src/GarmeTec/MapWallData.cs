/*
 * One wall position: whether a wall exists, whether it shows, and its model name.
 */
namespace GarmeTec
{
	public class MapWallData
	{
		public bool HasWall;
		public bool Visible;
		public string WallModel;
	}
}
