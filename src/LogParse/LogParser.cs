/*
 * Reads one chat log line by line. A greeting line sets the current player in the global table and
 * goes no further. Any other line is offered to the matchers in array order until one reports it
 * handled the line. The dataset reaches the matchers through the static AbstractMatcher.setDataSet
 * call in the constructor, not through the instances.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GVLog.LogParse.matcher;

namespace GVLog.LogParse
{
    /// <summary>
    /// チャットログ１ファイルを読み、各行を集計に反映する
    /// </summary>
    class LogParser
    {
        /// <summary>
        /// プレイヤーへのあいさつの行。名前は ">" と "さん、ようこそ" の間
        /// </summary>
        static readonly Regex playerReg = new Regex(">.*さん、ようこそ</FONT></?BR>$");
        Log data;
        AbstractMatcher[] matchers = { new MakeMatcher(), new InvestMatcher() };

        public LogParser(Log data)
        {
            this.data = data;
            AbstractMatcher.setDataSet(data);
        }

        public void parse(String path)
        {
            // Shift_JIS で読む。BOM があればそちらを優先する
            using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding("Shift_JIS"), true))
            {
                String line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Example: <FONT COLOR="#FFFFFF">太郎さん、ようこそ</FONT><BR> matches from its first
                    // ">", and mid then yields 太郎. A line ending in </BR> also matches; one ending
                    // only in </FONT> does not.
                    Match m = playerReg.Match(line);
                    if (m.Success)
                    {
                        data.global.Rows[0]["player"] = Util.mid(m.Value, ">", "さん、ようこそ");
                        continue;
                    }
                    foreach (AbstractMatcher matcher in matchers)
                    {
                        if (matcher.match(line))
                        {
                            break;
                        }
                    }
                }
            }
        }
    }
}
