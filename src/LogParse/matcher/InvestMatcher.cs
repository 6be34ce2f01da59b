/*
 * Counts investment log lines per city and player and sums the invested amounts.
 */
using System;

namespace GVLog.LogParse.matcher
{
    class InvestMatcher : AbstractMatcher
    {
        public InvestMatcher() : base(">.*の街に.*㌦投資しました</FONT></?BR>$") { }

        protected override Info parse(String parts)
        {
            Info info = new Info();
            info.name = Util.mid(parts, ">", "の");
            // Int32.Parse throws FormatException if the text from Util.mid is not a plain integer.
            info.num = Int32.Parse(Util.mid(parts, "に", "㌦"));
            return info;
        }

        protected override void calcInfo(Log data, System.Data.DataRow status, Info info)
        {
            // Key order, city then player, has to follow the invest table's primary key columns.
            object[] key = { info.name, status["player"] };
            System.Data.DataRow row = data.invest.Rows.Find(key);
            if (row == null)
            {
                row = data.invest.NewRow();
                row["player"] = status["player"];
                row["city"] = info.name;
                row["count"] = 0;
                row["total"] = 0;
                data.invest.Rows.Add(row);
            }
            row["count"] = (int)row["count"] + 1;
            // The total is read as long, so sums can pass the int range.
            row["total"] = (long)row["total"] + info.num;
        }
    }
}
