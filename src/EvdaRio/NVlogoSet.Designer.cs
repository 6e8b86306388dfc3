namespace EvdaRio
{
    partial class NVlogoSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NVlogoSet));
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.btAddFiles = new System.Windows.Forms.Button();
            this.btDownload = new System.Windows.Forms.Button();
            this.lbPrintIndex = new System.Windows.Forms.Label();
            this.nudPrintIndex = new System.Windows.Forms.NumericUpDown();
            this.lbPrintMode = new System.Windows.Forms.Label();
            this.cbPrintMode = new System.Windows.Forms.ComboBox();
            this.btPrintNV = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFiles
            // 
            resources.ApplyResources(this.lbFiles, "lbFiles");
            this.lbFiles.FormattingEnabled = true;
            this.lbFiles.Name = "lbFiles";
            // 
            // btAddFiles
            // 
            resources.ApplyResources(this.btAddFiles, "btAddFiles");
            this.btAddFiles.Name = "btAddFiles";
            this.btAddFiles.UseVisualStyleBackColor = true;
            this.btAddFiles.Click += new System.EventHandler(this.btAddFiles_Click);
            // 
            // btDownload
            // 
            resources.ApplyResources(this.btDownload, "btDownload");
            this.btDownload.Name = "btDownload";
            this.btDownload.UseVisualStyleBackColor = true;
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // lbPrintIndex
            // 
            resources.ApplyResources(this.lbPrintIndex, "lbPrintIndex");
            this.lbPrintIndex.Name = "lbPrintIndex";
            // 
            // nudPrintIndex
            // 
            resources.ApplyResources(this.nudPrintIndex, "nudPrintIndex");
            this.nudPrintIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPrintIndex.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPrintIndex.Name = "nudPrintIndex";
            this.nudPrintIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbPrintMode
            // 
            resources.ApplyResources(this.lbPrintMode, "lbPrintMode");
            this.lbPrintMode.Name = "lbPrintMode";
            // 
            // cbPrintMode
            // 
            this.cbPrintMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbPrintMode, "cbPrintMode");
            this.cbPrintMode.FormattingEnabled = true;
            this.cbPrintMode.Items.AddRange(new object[] {
            resources.GetString("cbPrintMode.Items"),
            resources.GetString("cbPrintMode.Items1"),
            resources.GetString("cbPrintMode.Items2"),
            resources.GetString("cbPrintMode.Items3")});
            this.cbPrintMode.Name = "cbPrintMode";
            // 
            // btPrintNV
            // 
            resources.ApplyResources(this.btPrintNV, "btPrintNV");
            this.btPrintNV.Name = "btPrintNV";
            this.btPrintNV.UseVisualStyleBackColor = true;
            this.btPrintNV.Click += new System.EventHandler(this.btPrintNV_Click);
            // 
            // NVlogoSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbFiles);
            this.Controls.Add(this.btAddFiles);
            this.Controls.Add(this.btDownload);
            this.Controls.Add(this.lbPrintIndex);
            this.Controls.Add(this.nudPrintIndex);
            this.Controls.Add(this.lbPrintMode);
            this.Controls.Add(this.cbPrintMode);
            this.Controls.Add(this.btPrintNV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NVlogoSet";
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbFiles;
        private System.Windows.Forms.Button btAddFiles;
        private System.Windows.Forms.Button btDownload;
        private System.Windows.Forms.Label lbPrintIndex;
        private System.Windows.Forms.NumericUpDown nudPrintIndex;
        private System.Windows.Forms.Label lbPrintMode;
        private System.Windows.Forms.ComboBox cbPrintMode;
        private System.Windows.Forms.Button btPrintNV;
    }
}
