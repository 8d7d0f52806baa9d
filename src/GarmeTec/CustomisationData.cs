/*
 * Character customisation in ProfileData. Each int choice, such as Gender, Style or Colour, has a
 * matching bool ending in Set that is stored apart from the value.
 */
namespace GarmeTec
{
	public class CustomisationData
	{
		public int Gender;
		public int Ethnicity;
		public int Style;
		public int Sigil;
		public int Colour;
		public int HairColour;
		public bool GenderSet;
		public bool EthnicitySet;
		public bool StyleSet;
		public bool SigilSet;
		public bool ColourSet;
		public bool HairColourSet;
		public int Warpaint;
		public bool WarpaintSet;
		public int WarpaintColour;
		public bool WarpaintColourSet;
	}
}
