// Stand-in for the program's hidden string table, whose text is not part of this project.
// Get returns the id as text; only the ids whose callers cannot run on that hold the plainest
// value of the form those callers need (shared/design.md).
using System.Collections.Generic;

namespace Data
{
	internal static class StringTable
	{
		private static readonly Dictionary<int, string> values = new Dictionary<int, string>
		{
			{ 540, "System.Int32" },
			{ 593, "System.String" },
			{ 629, "System.String" },
			{ 1072, "System.String" },
			{ 6102, "8a1c6f3e-0b7d-4c52-9e21-3f5a6d7b8c01" },
			{ 6295, "8a1c6f3e-0b7d-4c52-9e21-3f5a6d7b8c02" },
			{ 6399, "8a1c6f3e-0b7d-4c52-9e21-3f5a6d7b8c03" },
			{ 7378, "8a1c6f3e-0b7d-4c52-9e21-3f5a6d7b8c04" },
			{ 1487, "G" },
			{ 1621, "en-US" },
			{ 1632, "yyyy-MM-dd" },
			{ 1506, ";" },
			{ 1509, "=" },
			{ 1512, "," },
			{ 2196, "\t" },
			{ 1799, "\"" },
			{ 7960, "^(?<1890>\\d+)°(?<1897>\\d+)'(?<1904>\\d+(?:\\.\\d+)?)\"(?<1911>[NSEW])?$" },
			{ 1918, "S" },
			{ 1933, "W" },
			{ 1180, "1180|*.*" },
			{ 2041, "2041|*.*" },
			{ 2038, "/" }
		};

		public static string Get(int id)
		{
			string value;
			return values.TryGetValue(id, out value) ? value : id.ToString();
		}
	}
}
