/*
 * Recovers text by XOR-ing each character with a key, and returns null when called from any other
 * assembly.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal class StringCipher
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string Decode(string text, int key)
	{
		if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < text.Length; i++)
		{
			// Only the low 16 bits of the key matter, since the result is cast to a char.
			stringBuilder.Append((char)(text[i] ^ key));
		}
		return stringBuilder.ToString();
	}
}
