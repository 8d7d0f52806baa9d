/*
 * Token owner id with its TokenInstanceData, listed in PlayerData.
 */
namespace GarmeTec
{
	public class TokenOwnerData
	{
		public string Id;
		public TokenInstanceData TokenInstanceData;
	}
}
