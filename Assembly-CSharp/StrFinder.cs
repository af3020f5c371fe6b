using System.Text;

/// <summary>
/// Masked-word search for chat and names.
/// </summary>
public class StrFinder
{
	/// <summary>
	/// Every occurrence of word in text (ignoring case) is replaced by as many '*' as the word has
	/// characters. An empty word leaves the text as it is.
	/// </summary>
	public static string GetOccurences(string word, string text)
	{
		if (string.IsNullOrEmpty(word) || string.IsNullOrEmpty(text))
			return text;

		StringBuilder result = new StringBuilder(text.Length);
		int start = 0;
		int index = text.IndexOf(word, System.StringComparison.OrdinalIgnoreCase);
		while (index >= 0)
		{
			result.Append(text, start, index - start);
			result.Append('*', word.Length);
			start = index + word.Length;
			index = text.IndexOf(word, start, System.StringComparison.OrdinalIgnoreCase);
		}
		result.Append(text, start, text.Length - start);
		return result.ToString();
	}
}
