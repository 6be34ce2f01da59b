/*
 * Imports the chat logs under a folder into the shared Log data set while showing progress.
 * setDataSet must supply the data set first. init clears it and then calls update; update alone
 * adds only files not yet recorded. Each new dated file gets a log row, the single global row is
 * refreshed, and LogParser reads the file. The Stop button ends the loop early, and afterwards
 * every make row gets an average.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace GVLog.LogParse
{
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// Data set supplied by setDataSet; it is null until then, so init and update need it set
        /// first.
        /// </summary>
        private Log data;
        private bool stopFlg;
        
        public ProgressForm()
        {
            InitializeComponent();
        }

        public void init(String logPath)
        {
            data.Clear();
            this.update(logPath);
        }

        public void setDataSet(Log _data)
        {
            data = _data;
        }

        public void update(String logPath)
        {
            this.Show();
            try
            {
                // Each ? also matches no character, so shorter names come through too; the
                // yyyyMMddHHmm parse below skips any name that is not a date.
                String[] files = Directory.GetFiles(logPath + "/Chat/", "????????????.html");
                progressBar1.Maximum = files.Length;
                maxFile.Text = files.Length.ToString();
                for (int no = 0; no < files.Length; no++)
                {
                    fileName.Text = Path.GetFileName(files[no]);
                    currentFile.Text = "" + (no + 1);
                    progressBar1.Value = no + 1;
                    // Lets the form repaint and handles a Stop click, which sets stopFlg, checked
                    // at the end of this pass.
                    Application.DoEvents();
                    // Files already in the log table are skipped, so running update again without
                    // init counts no file twice.
                    DataRow log = data.log.Rows.Find(fileName.Text);
                    DateTime playDate;
                    if (log == null &&
                        DateTime.TryParseExact(
                            fileName.Text.Substring(0, fileName.Text.IndexOf('.')),
                            "yyyyMMddHHmm", null, DateTimeStyles.None, out playDate))
                    {
                        log = data.log.NewRow();
                        log["filename"] = fileName.Text;
                        log["playDate"] = playDate;
                        data.log.Rows.Add(log);

                        DataRow global;
                        // Matchers read the player from global row 0, so one row must exist before
                        // parsing.
                        if(data.global.Rows.Count == 0)
                        {
                            global = data.global.NewRow();
                            data.global.Rows.Add(global);
                        }else{
                            global = data.global.Rows[0];
                        }

                        global["player"] = "不明";
                        global["playDate"] = log["playDate"];
                        LogParser parser = new LogParser(data);
                        parser.parse(files[no]);
                    }

                    if (stopFlg)
                    {
                        break;
                    }
                }

                foreach (DataRow row in data.make.Rows)
                {
                    // Both values go through double so the division is not integer: total 7 over
                    // count 2 gives 3.5.
                    double sum = (int)row["total"];
                    double len = (int)row["count"];
                    row["avg"] = sum / len;
                }
            }
            catch (DirectoryNotFoundException e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Closes however the read ends, even when a line fails to parse.
                this.Close();
            }
        }

        private void stop_Click(object sender, EventArgs e)
        {
            this.stopFlg = true;
        }
    }
}
