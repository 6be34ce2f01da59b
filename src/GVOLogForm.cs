/*
 * Main window: each button hands the folder in logPath to a fresh ProgressForm that was first
 * given this form's Log dataset, so reads and updates add to the tables the grids show.
 */
using System;
using System.Windows.Forms;
using GVLog.LogParse;

namespace GVLog
{
    public partial class GVOLogForm : Form
    {
        public GVOLogForm()
        {
            InitializeComponent();
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            newProgressForm().init(logPath.Text);
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            // The tests expect update to skip files already listed in the log table.
            newProgressForm().update(logPath.Text);
        }

        /// <summary>
        /// ProgressForm は読込の終わりに閉じるので、毎回作る
        /// </summary>
        private ProgressForm newProgressForm()
        {
            ProgressForm progress = new ProgressForm();
            progress.setDataSet(log);
            return progress;
        }
    }
}
