using System;

namespace GVLog.LogParse.matcher
{
    class InvestMatcher : AbstractMatcher
    {
        /// <summary>
        /// Same line-end anchoring as production lines.
        /// </summary>
        public InvestMatcher() : base(">.*の街に.*㌦投資しました</FONT></?BR>$") { }

        protected override Info parse(String parts)
        {
            Info info = new Info();
            // The city is the text between ">" and "の".
            info.name = Util.mid(parts, ">", "の");
            // The amount between "に" and "㌦" must parse as an int.
            info.num = Int32.Parse(Util.mid(parts, "に", "㌦"));
            return info;
        }

        protected override void calcInfo(Log data, System.Data.DataRow status, Info info)
        {
            object[] key = { info.name, status["player"] };
            System.Data.DataRow call = data.invest.Rows.Find(key);
            if (call == null)
            {
                call = data.invest.NewRow();
                call["player"] = status["player"];
                call["city"] = info.name;
                call["count"] = 0;
                call["total"] = 0;
                data.invest.Rows.Add(call);
            }
            call["count"] = (int)call["count"] + 1;
            // Stored as long, unlike production totals, so many large investments can sum past the
            // int range.
            call["total"] = (long)call["total"] + info.num;
        }
    }
}
