namespace GVLog.LogParse
{
    partial class ProgressForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.fileName = new System.Windows.Forms.TextBox();
            this.currentFile = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maxFile = new System.Windows.Forms.Label();
            this.stop = new System.Windows.Forms.Button();
            this.log = new GVLog.LogParse.Log();
            this.globalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(388, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // fileName
            // 
            this.fileName.Location = new System.Drawing.Point(12, 41);
            this.fileName.Name = "fileName";
            this.fileName.Size = new System.Drawing.Size(159, 19);
            this.fileName.TabIndex = 1;
            // 
            // currentFile
            // 
            this.currentFile.AutoSize = true;
            this.currentFile.Location = new System.Drawing.Point(220, 46);
            this.currentFile.Name = "currentFile";
            this.currentFile.Size = new System.Drawing.Size(0, 12);
            this.currentFile.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "/";
            // 
            // maxFile
            // 
            this.maxFile.AutoSize = true;
            this.maxFile.Location = new System.Drawing.Point(266, 46);
            this.maxFile.Name = "maxFile";
            this.maxFile.Size = new System.Drawing.Size(0, 12);
            this.maxFile.TabIndex = 4;
            // 
            // stop
            // 
            this.stop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stop.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.stop.Location = new System.Drawing.Point(325, 41);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(75, 23);
            this.stop.TabIndex = 5;
            this.stop.Text = "中断";
            this.stop.UseVisualStyleBackColor = true;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // log
            // 
            this.log.DataSetName = "Log";
            this.log.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // globalBindingSource
            // 
            this.globalBindingSource.DataMember = "global";
            this.globalBindingSource.DataSource = this.log;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 76);
            this.Controls.Add(this.stop);
            this.Controls.Add(this.maxFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.currentFile);
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgressForm";
            ((System.ComponentModel.ISupportInitialize)(this.log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox fileName;
        private System.Windows.Forms.Label currentFile;
        private System.Windows.Forms.Label maxFile;
        private System.Windows.Forms.Button stop;
        private Log log;
        private System.Windows.Forms.BindingSource globalBindingSource;
        private System.Windows.Forms.Label label2;
    }
}
