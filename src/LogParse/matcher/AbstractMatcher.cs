/*
 * Base for matchers that test one log line against a regular expression and fold a hit into the
 * shared data set. setDataSet stores the data set in a static field that every matcher uses, so it
 * must run before match. On a hit, the subclass's parse extracts an Info. The current player's
 * status row is then found or created and handed to the saveStatus and calcInfo hooks.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace GVLog.LogParse.matcher
{
    /// <summary>
    /// ログのマッチ条件を抽象化したクラス
    /// </summary>
    abstract class AbstractMatcher
    {
        static Log data;
        Regex reg;

        /// <summary>
        /// 正規表現にマッチしたときは、独自の処理を実行して
        /// 後片付け済みの値を返す
        /// </summary>
        /// <param name="parts">正規表現にマッチしたログ</param>
        /// <returns>独自の処理を実行して後片付け済みの値</returns>
        protected abstract Info parse(String parts);

        public AbstractMatcher(String match)
        {
            reg = new Regex(match);
        }

        /// <summary>
        /// 行の正規表現と指定した行をマッチングして、
        /// マッチしたときは集計結果に反映する
        /// </summary>
        /// <param name="line">パースするログの１行</param>
        /// <returns>正規表現にマッチしたときtrue</returns>
        public bool match(String line)
        {
            // Only the matched text, not the whole line, goes to parse.
            Match m = reg.Match(line);
            if (m.Success)
            {
                Info info = parse(m.Value);
                // A null Info skips all updates, yet match still returns true.
                if (info != null)
                {
                    DataRow status = data.status.Rows.Find(data.global.Rows[0]["player"]);
                    if (status == null)
                    {
                        status = data.status.NewRow();
                        status["player"] = data.global.Rows[0]["player"];
                        status["釣り"] = 0;
                        data.status.Rows.Add(status);
                    }
                    saveStatus(status, info);
                    calcInfo(data, status, info);
                }
            }
            return m.Success;
        }

        protected virtual void saveStatus(DataRow status, Info info)
        {
        }

        protected virtual void calcInfo(Log data, DataRow status, Info info)
        {
        }

        public static void setDataSet(Log data)
        {
            AbstractMatcher.data = data;
        }
    }
}
