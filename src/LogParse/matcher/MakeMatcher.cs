using System;

namespace GVLog.LogParse.matcher
{
    class MakeMatcher : AbstractMatcher
    {
        /// <summary>
        /// Anchored at the line end, so the closing FONT and BR tags must end the line.
        /// </summary>
        public MakeMatcher() : base(">.*を.*生産しました</FONT></?BR>$") { }

        protected override Info parse(String parts)
        {
            Info info = new Info();
            // The goods name is the text between ">" and "を".
            info.name = Util.mid(parts, ">", "を");
            String num = Util.mid(parts, "を", "生産");
            // An empty quantity means one item. Otherwise the text must be digits, or Int32.Parse
            // throws.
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
            object[] key = { info.name, status["player"] };
            System.Data.DataRow call = data.make.Rows.Find(key);
            if (call == null)
            {
                call = data.make.NewRow();
                call["player"]   = status["player"];
                call["name"]  = info.name;
                call["count"] = 0;
                call["total"] = 0;
                data.make.Rows.Add(call);
            }
            // count is the number of lines and total the summed quantities, e.g. lines of 5 and 3
            // give count 2, total 8.
            call["count"] = (int)call["count"] + 1;
            call["total"] = (int)call["total"] + info.num;
        }
    }
}
