/*
 * Drives the main window end to end. Each test writes HTML chat logs into a Chat subfolder of its
 * own temp folder, clicks 読込 or 更新 through PerformClick, and checks the Log tables by primary key.
 * The worked totals fix how lines count per player and per file, how a parse failure surfaces, and
 * which files an update reads.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GVLog.LogParse;
using Xunit;

namespace GVLog.Tests
{
    /// <summary>
    /// Reads small chat log folders through the main window, as a user does with 読込 and 更新.
    /// </summary>
    public class GVOLogFormTest : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives each test its own folder, since xUnit makes a new
        /// instance, and so a new form and Log, for every test.
        /// </summary>
        readonly String folder = Path.Combine(Path.GetTempPath(), "gvlog-" + Guid.NewGuid());
        readonly GVOLogForm form = new GVOLogForm();

        public GVOLogFormTest()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Chat"));
            form.logPath.Text = folder;
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            Directory.Delete(folder, true);
        }

        void write(String name, Encoding encoding, params String[] messages)
        {
            StringBuilder html = new StringBuilder("<HTML><BODY>\r\n");
            foreach (String message in messages)
            {
                // Messages ending in ">" are written as given, so a test can supply other closing
                // markup. The rest get the FONT wrapper and <BR> that the greeting pattern
                // expects.
                html.Append(message.EndsWith(">") ? message : "<FONT COLOR=\"#FFFFFF\">" + message + "</FONT><BR>");
                html.Append("\r\n");
            }
            // Writing an existing name replaces the file, which the update test uses to grow a
            // file that was already read.
            File.WriteAllText(Path.Combine(folder, "Chat", name + ".html"), html + "</BODY></HTML>\r\n", encoding);
        }

        DataRow find(DataTable table, params Object[] key)
        {
            // Rows.Find takes the key values in primary key order, such as product then player for
            // make.
            DataRow row = table.Rows.Find(key);
            Assert.NotNull(row);
            return row;
        }

        [Fact]
        public void readCountsEachPlayersLinesFromEveryFile()
        {
            write("202601011200", Encoding.GetEncoding("Shift_JIS"),
                "ワインを5生産しました",
                "太郎さん、ようこそ",
                "ワインを生産しました",
                "<FONT COLOR=\"#FFFFFF\">ワインを3生産しました</FONT></BR>",
                "リスボンの街に2000000000㌦投資しました",
                "<FONT COLOR=\"#FFFFFF\">ワインを9生産しました</FONT>",
                "花子さん、ようこそ",
                "チーズを4生産しました");
            // A byte-order mark wins over Shift_JIS; the player starts unknown again.
            write("202601021330", new UTF8Encoding(true),
                "リスボンの街に2000000000㌦投資しました",
                "太郎さん、ようこそ",
                "リスボンの街に2000000000㌦投資しました",
                "ワインを生産しました");
            // The wildcard lets a shorter name through; a name that is no date is not read.
            write("memo", Encoding.GetEncoding("Shift_JIS"), "ワインを7生産しました");

            form.readButton.PerformClick();

            Log log = form.log;
            Assert.Equal(new DateTime(2026, 1, 2, 13, 30, 0), find(log.log, "202601021330.html")["playDate"]);
            Assert.Equal(2, log.log.Rows.Count);
            Assert.Equal(3, log.make.Rows.Count);
            DataRow wine = find(log.make, "ワイン", "太郎");
            // 太郎's wine comes from the bare line, the </BR> line with 3, and the bare line in the
            // second file. That gives count 3 and total 1+3+1 = 5, so a line with no number counts
            // as 1. The 9 on the line ending only in </FONT> and the memo file's 7 are left out.
            Assert.Equal(new Object[] { 3, 5, 5.0 / 3 }, new Object[] { wine["count"], wine["total"], wine["avg"] });
            Assert.Equal(5, find(log.make, "ワイン", "不明")["total"]);
            Assert.Equal(4, find(log.make, "チーズ", "花子")["total"]);
            Assert.Equal(2, log.invest.Rows.Count);
            DataRow lisbon = find(log.invest, "リスボン", "太郎");
            // One investment per file for 太郎 gives 4000000000, beyond Int32, hence the long
            // literal.
            Assert.Equal(new Object[] { 2, 4000000000L }, new Object[] { lisbon["count"], lisbon["total"] });
            Assert.Equal(2000000000L, find(log.invest, "リスボン", "不明")["total"]);
            Assert.Equal(3, log.status.Rows.Count);
            Assert.Equal(0, find(log.status, "花子")["釣り"]);
        }

        [Fact]
        public void readClosesTheProgressWindowWhenALineFailsToParse()
        {
            write("202601011200", Encoding.GetEncoding("Shift_JIS"), "ワインをたくさん生産しました");

            // A non-numeric amount makes the parse throw FormatException, which reaches the test
            // through PerformClick.
            Assert.Throws<FormatException>(() => form.readButton.PerformClick());

            Assert.Empty(Application.OpenForms.OfType<ProgressForm>());
        }

        [Fact]
        public void updateReadsOnlyNewFiles()
        {
            write("202601011200", Encoding.GetEncoding("Shift_JIS"), "太郎さん、ようこそ", "ワインを2生産しました");
            form.readButton.PerformClick();
            // A file already read is not read again, even when it has grown since.
            write("202601011200", Encoding.GetEncoding("Shift_JIS"), "太郎さん、ようこそ", "ワインを2生産しました", "ワインを生産しました");
            write("202601021200", Encoding.GetEncoding("Shift_JIS"), "太郎さん、ようこそ", "ワインを6生産しました");

            form.updateButton.PerformClick();

            DataRow wine = find(form.log.make, "ワイン", "太郎");
            // Only the new file adds: 2 + 6 = 8 over 2 lines gives an average of 4.0. The extra
            // line in the grown file is not counted.
            Assert.Equal(new Object[] { 2, 8, 4.0 }, new Object[] { wine["count"], wine["total"], wine["avg"] });
            Assert.Equal(2, form.log.log.Rows.Count);
        }
    }
}
