namespace EvdaRio
{
    partial class WaterMarkControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaterMarkControl));
            this.btn_DownloadWaterMark = new System.Windows.Forms.Button();
            this.cbx_DownloadWaterMark = new System.Windows.Forms.ComboBox();
            this.tbx_WaterMarkFileName = new System.Windows.Forms.TextBox();
            this.btn_OpenWaterMarkFile = new System.Windows.Forms.Button();
            this.nud_WaterMarkSpace = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_WaterMarkStartPoint = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbx_DownloadWaterMark = new System.Windows.Forms.GroupBox();
            this.gb_WatermarkDensity = new System.Windows.Forms.GroupBox();
            this.cb_WatermarkDensity = new System.Windows.Forms.ComboBox();
            this.btn_WatermarkDensity = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WaterMarkSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WaterMarkStartPoint)).BeginInit();
            this.gbx_DownloadWaterMark.SuspendLayout();
            this.gb_WatermarkDensity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DownloadWaterMark
            // 
            resources.ApplyResources(this.btn_DownloadWaterMark, "btn_DownloadWaterMark");
            this.btn_DownloadWaterMark.Name = "btn_DownloadWaterMark";
            this.btn_DownloadWaterMark.UseVisualStyleBackColor = true;
            this.btn_DownloadWaterMark.Click += new System.EventHandler(this.btn_DownloadWaterMark_Click);
            // 
            // cbx_DownloadWaterMark
            // 
            resources.ApplyResources(this.cbx_DownloadWaterMark, "cbx_DownloadWaterMark");
            this.cbx_DownloadWaterMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DownloadWaterMark.FormattingEnabled = true;
            this.cbx_DownloadWaterMark.Items.AddRange(new object[] {
            resources.GetString("cbx_DownloadWaterMark.Items"),
            resources.GetString("cbx_DownloadWaterMark.Items1"),
            resources.GetString("cbx_DownloadWaterMark.Items2"),
            resources.GetString("cbx_DownloadWaterMark.Items3")});
            this.cbx_DownloadWaterMark.Name = "cbx_DownloadWaterMark";
            this.cbx_DownloadWaterMark.SelectedIndexChanged += new System.EventHandler(this.cbx_DownloadWaterMark_SelectedIndexChanged);
            // 
            // tbx_WaterMarkFileName
            // 
            resources.ApplyResources(this.tbx_WaterMarkFileName, "tbx_WaterMarkFileName");
            this.tbx_WaterMarkFileName.Name = "tbx_WaterMarkFileName";
            this.tbx_WaterMarkFileName.ReadOnly = true;
            // 
            // btn_OpenWaterMarkFile
            // 
            resources.ApplyResources(this.btn_OpenWaterMarkFile, "btn_OpenWaterMarkFile");
            this.btn_OpenWaterMarkFile.Name = "btn_OpenWaterMarkFile";
            this.btn_OpenWaterMarkFile.UseVisualStyleBackColor = true;
            this.btn_OpenWaterMarkFile.Click += new System.EventHandler(this.btn_OpenWaterMarkFile_Click);
            // 
            // nud_WaterMarkSpace
            // 
            resources.ApplyResources(this.nud_WaterMarkSpace, "nud_WaterMarkSpace");
            this.nud_WaterMarkSpace.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_WaterMarkSpace.Name = "nud_WaterMarkSpace";
            this.nud_WaterMarkSpace.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // nud_WaterMarkStartPoint
            // 
            resources.ApplyResources(this.nud_WaterMarkStartPoint, "nud_WaterMarkStartPoint");
            this.nud_WaterMarkStartPoint.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.nud_WaterMarkStartPoint.Name = "nud_WaterMarkStartPoint";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // gbx_DownloadWaterMark
            // 
            resources.ApplyResources(this.gbx_DownloadWaterMark, "gbx_DownloadWaterMark");
            this.gbx_DownloadWaterMark.Controls.Add(this.gb_WatermarkDensity);
            this.gbx_DownloadWaterMark.Controls.Add(this.tbx_WaterMarkFileName);
            this.gbx_DownloadWaterMark.Controls.Add(this.nud_WaterMarkStartPoint);
            this.gbx_DownloadWaterMark.Controls.Add(this.btn_DownloadWaterMark);
            this.gbx_DownloadWaterMark.Controls.Add(this.label3);
            this.gbx_DownloadWaterMark.Controls.Add(this.cbx_DownloadWaterMark);
            this.gbx_DownloadWaterMark.Controls.Add(this.label4);
            this.gbx_DownloadWaterMark.Controls.Add(this.btn_OpenWaterMarkFile);
            this.gbx_DownloadWaterMark.Controls.Add(this.nud_WaterMarkSpace);
            this.gbx_DownloadWaterMark.Controls.Add(this.label1);
            this.gbx_DownloadWaterMark.Controls.Add(this.label2);
            this.gbx_DownloadWaterMark.Name = "gbx_DownloadWaterMark";
            this.gbx_DownloadWaterMark.TabStop = false;
            // 
            // gb_WatermarkDensity
            // 
            resources.ApplyResources(this.gb_WatermarkDensity, "gb_WatermarkDensity");
            this.gb_WatermarkDensity.Controls.Add(this.cb_WatermarkDensity);
            this.gb_WatermarkDensity.Controls.Add(this.btn_WatermarkDensity);
            this.gb_WatermarkDensity.Name = "gb_WatermarkDensity";
            this.gb_WatermarkDensity.TabStop = false;
            // 
            // cb_WatermarkDensity
            // 
            resources.ApplyResources(this.cb_WatermarkDensity, "cb_WatermarkDensity");
            this.cb_WatermarkDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WatermarkDensity.FormattingEnabled = true;
            this.cb_WatermarkDensity.Items.AddRange(new object[] {
            resources.GetString("cb_WatermarkDensity.Items"),
            resources.GetString("cb_WatermarkDensity.Items1"),
            resources.GetString("cb_WatermarkDensity.Items2"),
            resources.GetString("cb_WatermarkDensity.Items3"),
            resources.GetString("cb_WatermarkDensity.Items4"),
            resources.GetString("cb_WatermarkDensity.Items5"),
            resources.GetString("cb_WatermarkDensity.Items6"),
            resources.GetString("cb_WatermarkDensity.Items7"),
            resources.GetString("cb_WatermarkDensity.Items8")});
            this.cb_WatermarkDensity.Name = "cb_WatermarkDensity";
            // 
            // btn_WatermarkDensity
            // 
            resources.ApplyResources(this.btn_WatermarkDensity, "btn_WatermarkDensity");
            this.btn_WatermarkDensity.Name = "btn_WatermarkDensity";
            this.btn_WatermarkDensity.UseVisualStyleBackColor = true;
            this.btn_WatermarkDensity.Click += new System.EventHandler(this.btn_WatermarkDensity_Click);
            // 
            // WaterMarkControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbx_DownloadWaterMark);
            this.Name = "WaterMarkControl";
            this.Load += new System.EventHandler(this.WaterMarkControl_Load);
            this.ParentChanged += new System.EventHandler(this.WaterMarkControl_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nud_WaterMarkSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WaterMarkStartPoint)).EndInit();
            this.gbx_DownloadWaterMark.ResumeLayout(false);
            this.gbx_DownloadWaterMark.PerformLayout();
            this.gb_WatermarkDensity.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_DownloadWaterMark;
        private System.Windows.Forms.ComboBox cbx_DownloadWaterMark;
        private System.Windows.Forms.TextBox tbx_WaterMarkFileName;
        private System.Windows.Forms.Button btn_OpenWaterMarkFile;
        private System.Windows.Forms.NumericUpDown nud_WaterMarkSpace;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_WaterMarkStartPoint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbx_DownloadWaterMark;
        private System.Windows.Forms.ComboBox cb_WatermarkDensity;
        private System.Windows.Forms.Button btn_WatermarkDensity;
    }
}
