/*
 * Stand-in for Serenity.Core's StringHelper, which NuGet does not serve here: the three members
 * that Obsalin calls.
 */
namespace Serenity
{
    public static class StringHelper
    {
        /// <summary>The first count characters, or the whole text when it is shorter.</summary>
        public static string Left(string text, int count)
        {
            return text.Length <= count ? text : text.Substring(0, count);
        }

        /// <summary>The last count characters, or the whole text when it is shorter.</summary>
        public static string Right(string text, int count)
        {
            return text.Length <= count ? text : text.Substring(text.Length - count);
        }

        /// <summary>The text between the first start and the end after it; empty when either is missing.</summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from);
            return to < 0 ? "" : text.Substring(from, to - from);
        }
    }
}
