/*
 * Dataset holding the log files read, the current player and play date, and per-player tallies.
 * The constructor builds every table through addTable, whose arguments alternate column name and
 * type and whose count picks how many leading columns form the key. The properties only look
 * tables up by name, so a renamed table must match them and the grids' DataMember strings.
 */
using System;
using System.Data;

namespace GVLog.LogParse
{
    /// <summary>
    /// 読み込んだログと集計結果を保持するデータセット
    /// </summary>
    public class Log : DataSet
    {
        public Log()
        {
            addTable("log", 1, "filename", typeof(String), "playDate", typeof(DateTime));
            // A key count of 0 leaves global without a primary key; LogParser writes the player
            // into its first row, so that row must exist before parsing.
            addTable("global", 0, "player", typeof(String), "playDate", typeof(DateTime));
            addTable("status", 1, "player", typeof(String), "釣り", typeof(Int32));
            // Key is name then player, so Rows.Find takes the product first.
            addTable("make", 2, "name", typeof(String), "player", typeof(String),
                "count", typeof(Int32), "total", typeof(Int32), "avg", typeof(Double));
            // total is Int64 because two investments of 2000000000 already exceed Int32, as the
            // tests check.
            addTable("invest", 2, "city", typeof(String), "player", typeof(String),
                "count", typeof(Int32), "total", typeof(Int64));
        }

        public DataTable log { get { return Tables["log"]; } }
        public DataTable global { get { return Tables["global"]; } }
        public DataTable status { get { return Tables["status"]; } }
        public DataTable make { get { return Tables["make"]; } }
        public DataTable invest { get { return Tables["invest"]; } }

        /// <summary>
        /// 列名と型を交互に並べて表を作り、先頭の keys 列を主キーにする
        /// </summary>
        private void addTable(String name, int keys, params Object[] columns)
        {
            DataTable table = Tables.Add(name);
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((String)columns[i], (Type)columns[i + 1]);
            }
            DataColumn[] pkey = new DataColumn[keys];
            for (int i = 0; i < keys; i++)
            {
                pkey[i] = table.Columns[i];
            }
            table.PrimaryKey = pkey;
        }
    }
}
