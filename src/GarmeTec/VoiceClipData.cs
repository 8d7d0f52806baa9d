/*
 * Clip id and index, stored by string key in ProfileData.
 */
namespace GarmeTec
{
	public class VoiceClipData
	{
		public string ClipId;
		public int Index;
	}
}
