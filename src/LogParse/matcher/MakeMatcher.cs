/*
 * Counts production log lines per item and player and sums the quantities made.
 */
using System;

namespace GVLog.LogParse.matcher
{
    class MakeMatcher : AbstractMatcher
    {
        public MakeMatcher() : base(">.*を.*生産しました</FONT></?BR>$") { }

        protected override Info parse(String parts)
        {
            Info info = new Info();
            info.name = Util.mid(parts, ">", "を");
            String num = Util.mid(parts, "を", "生産");
            // With no text between を and 生産, the line counts as one item made.
            if( num.Length == 0)
            {
                info.num = 1;
            } else {
                info.num = Int32.Parse(num);
            }
            return info;
        }

        protected override void calcInfo(Log data, System.Data.DataRow status, Info info)
        {
            // Key order follows the make table's primary key: name, then player.
            object[] key = { info.name, status["player"] };
            System.Data.DataRow row = data.make.Rows.Find(key);
            if (row == null)
            {
                row = data.make.NewRow();
                row["player"]   = status["player"];
                row["name"]  = info.name;
                row["count"] = 0;
                row["total"] = 0;
                data.make.Rows.Add(row);
            }
            // count tallies lines and total tallies items: lines for 3 and then 1 give count 2 and
            // total 4, and later an average of 2.
            row["count"] = (int)row["count"] + 1;
            row["total"] = (int)row["total"] + info.num;
        }
    }
}
