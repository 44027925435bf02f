/*
 * Spells a username with dots set between its characters; Program writes each spelling into
 * EMAILLER.txt with @gmail.com appended.
 */
using System.Collections.Generic;
using System.Text;

namespace DotTrick
{
    public static class DotTrickClass
    {
        /// <summary>
        /// Returns at most limit spellings of username that differ from it only by single dots
        /// between its characters, the username as typed first; empty for an empty or null one.
        /// </summary>
        public static List<string> Generate(string username, int limit)
        {
            List<string> spellings = new List<string>();
            if (string.IsNullOrEmpty(username))
            {
                return spellings;
            }
            // Bit i of mask sets a dot after character i, so mask 0 is the username as typed.
            for (int mask = 0; spellings.Count < limit; mask++)
            {
                StringBuilder spelling = new StringBuilder().Append(username[0]);
                int bits = mask;
                for (int i = 1; i < username.Length; i++, bits >>= 1)
                {
                    if ((bits & 1) == 1)
                    {
                        spelling.Append('.');
                    }
                    spelling.Append(username[i]);
                }
                // A bit left over has no gap to go in: every spelling is already made.
                if (bits != 0)
                {
                    break;
                }
                spellings.Add(spelling.ToString());
            }
            return spellings;
        }
    }
}
