/*
 * Parses strings as 32-bit integers; ToInt32 throws on bad input, while IsInteger only reports it.
 */
namespace MethodExtensions
{
	public static class StringExtensions
	{
		public static bool IsInteger(this string value)
		{
			int result;
			return int.TryParse(value, out result);
		}

		public static int ToInt32(this string value)
		{
			return int.Parse(value);
		}
	}
}
