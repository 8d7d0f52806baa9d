/*
 * Three dictionaries keyed by string, holding string, int and float values.
 */
using System.Collections.Generic;

namespace GarmeTec
{
	public class KeyData
	{
		public Dictionary<string, string> StringKeys;
		public Dictionary<string, int> IntKeys;
		public Dictionary<string, float> FloatKeys;
	}
}
