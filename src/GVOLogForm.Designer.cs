namespace GVLog
{
    partial class GVOLogForm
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
            this.logPath = new System.Windows.Forms.TextBox();
            this.readButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.makeGrid = new System.Windows.Forms.DataGridView();
            this.makePlayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeAvg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.investGrid = new System.Windows.Forms.DataGridView();
            this.investPlayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.investCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.investCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.investTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log = new GVLog.LogParse.Log();
            this.makeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.investBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.makeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.investGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.makeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.investBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // logPath
            // 
            this.logPath.Location = new System.Drawing.Point(12, 14);
            this.logPath.Name = "logPath";
            this.logPath.Size = new System.Drawing.Size(420, 19);
            this.logPath.TabIndex = 0;
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(438, 12);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(75, 23);
            this.readButton.TabIndex = 1;
            this.readButton.Text = "読込";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(519, 12);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(75, 23);
            this.updateButton.TabIndex = 2;
            this.updateButton.Text = "更新";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // makeGrid
            // 
            this.makeGrid.AllowUserToAddRows = false;
            this.makeGrid.AllowUserToDeleteRows = false;
            this.makeGrid.AutoGenerateColumns = false;
            this.makeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.makePlayer,
            this.makeName,
            this.makeCount,
            this.makeTotal,
            this.makeAvg});
            this.makeGrid.DataSource = this.makeBindingSource;
            this.makeGrid.Location = new System.Drawing.Point(12, 41);
            this.makeGrid.Name = "makeGrid";
            this.makeGrid.ReadOnly = true;
            this.makeGrid.Size = new System.Drawing.Size(582, 200);
            this.makeGrid.TabIndex = 3;
            // 
            // makePlayer
            // 
            this.makePlayer.DataPropertyName = "player";
            this.makePlayer.HeaderText = "プレイヤー";
            this.makePlayer.Name = "makePlayer";
            // 
            // makeName
            // 
            this.makeName.DataPropertyName = "name";
            this.makeName.HeaderText = "生産品";
            this.makeName.Name = "makeName";
            // 
            // makeCount
            // 
            this.makeCount.DataPropertyName = "count";
            this.makeCount.HeaderText = "回数";
            this.makeCount.Name = "makeCount";
            // 
            // makeTotal
            // 
            this.makeTotal.DataPropertyName = "total";
            this.makeTotal.HeaderText = "合計";
            this.makeTotal.Name = "makeTotal";
            // 
            // makeAvg
            // 
            this.makeAvg.DataPropertyName = "avg";
            this.makeAvg.HeaderText = "平均";
            this.makeAvg.Name = "makeAvg";
            // 
            // investGrid
            // 
            this.investGrid.AllowUserToAddRows = false;
            this.investGrid.AllowUserToDeleteRows = false;
            this.investGrid.AutoGenerateColumns = false;
            this.investGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.investPlayer,
            this.investCity,
            this.investCount,
            this.investTotal});
            this.investGrid.DataSource = this.investBindingSource;
            this.investGrid.Location = new System.Drawing.Point(12, 247);
            this.investGrid.Name = "investGrid";
            this.investGrid.ReadOnly = true;
            this.investGrid.Size = new System.Drawing.Size(582, 200);
            this.investGrid.TabIndex = 4;
            // 
            // investPlayer
            // 
            this.investPlayer.DataPropertyName = "player";
            this.investPlayer.HeaderText = "プレイヤー";
            this.investPlayer.Name = "investPlayer";
            // 
            // investCity
            // 
            this.investCity.DataPropertyName = "city";
            this.investCity.HeaderText = "投資先";
            this.investCity.Name = "investCity";
            // 
            // investCount
            // 
            this.investCount.DataPropertyName = "count";
            this.investCount.HeaderText = "回数";
            this.investCount.Name = "investCount";
            // 
            // investTotal
            // 
            this.investTotal.DataPropertyName = "total";
            this.investTotal.HeaderText = "合計";
            this.investTotal.Name = "investTotal";
            // 
            // log
            // 
            this.log.DataSetName = "Log";
            this.log.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // makeBindingSource
            // 
            this.makeBindingSource.DataMember = "make";
            this.makeBindingSource.DataSource = this.log;
            // 
            // investBindingSource
            // 
            this.investBindingSource.DataMember = "invest";
            this.investBindingSource.DataSource = this.log;
            // 
            // GVOLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 459);
            this.Controls.Add(this.investGrid);
            this.Controls.Add(this.makeGrid);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.logPath);
            this.Name = "GVOLogForm";
            this.Text = "GVLog";
            ((System.ComponentModel.ISupportInitialize)(this.makeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.investGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.makeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.investBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox logPath;
        internal System.Windows.Forms.Button readButton;
        internal System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.DataGridView makeGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn makePlayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn makeAvg;
        private System.Windows.Forms.DataGridView investGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn investPlayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn investCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn investCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn investTotal;
        internal GVLog.LogParse.Log log;
        private System.Windows.Forms.BindingSource makeBindingSource;
        private System.Windows.Forms.BindingSource investBindingSource;
    }
}
