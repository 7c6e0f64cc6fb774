/*
 * Adds a Replace overload that matches oldValue under a chosen StringComparison and copies the
 * text between matches into a StringBuilder.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace FlowBreeze
{
    //added 5/24/12

    public static class StringExtensions
    {
        public static string Replace(this string str, string oldValue,
            string newValue, StringComparison comparison)
        {
            // A null or empty oldValue returns the input unchanged.
            if (string.IsNullOrEmpty(oldValue))
                return str;

            StringBuilder sb = new StringBuilder();

            int previousIndex = 0;
            int index = str.IndexOf(oldValue, comparison);
            while (index != -1)
            {
                sb.Append(str.Substring(previousIndex, index - previousIndex));
                sb.Append(newValue);
                // Searching resumes after each match, so replacement text is never rescanned:
                // "AbcABC" with "abc" replaced by "x" under OrdinalIgnoreCase gives "xx".
                index += oldValue.Length;

                previousIndex = index;
                index = str.IndexOf(oldValue, index, comparison);
            }
            sb.Append(str.Substring(previousIndex));

            return sb.ToString();
        }
    }
}
