/*
 * String helper that cuts the text between two ordinal markers, used to take the player name out
 * of a greeting line.
 */
using System;

namespace GVLog.LogParse
{
    static class Util
    {
        /// <summary>
        /// 最初の from の後から、その後の最初の to までの文字列を返す
        /// </summary>
        public static String mid(String str, String from, String to)
        {
            int start = str.IndexOf(from, StringComparison.Ordinal) + from.Length;
            return str.Substring(start, str.IndexOf(to, start, StringComparison.Ordinal) - start);
        }
    }
}
