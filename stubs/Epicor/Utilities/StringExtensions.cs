// Stand-in for the framework's utilities namespace: the key comparison the screens use.
using System;

namespace Epicor.Utilities
{
    public static class StringExtensions
    {
        /// <summary>Keys are equal regardless of case and of trailing blanks.</summary>
        public static bool KeyEquals(this string key, string other)
        {
            return string.Equals((key ?? string.Empty).TrimEnd(), (other ?? string.Empty).TrimEnd(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
