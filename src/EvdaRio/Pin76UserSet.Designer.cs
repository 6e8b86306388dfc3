namespace EvdaRio
{
    partial class Pin76UserSet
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin76UserSet));
            this.gb76BlackMark = new System.Windows.Forms.GroupBox();
            this.lbBegin = new System.Windows.Forms.Label();
            this.tbBegin = new System.Windows.Forms.TextBox();
            this.btBegin = new System.Windows.Forms.Button();
            this.lbBlackmark = new System.Windows.Forms.Label();
            this.tbBlackmark = new System.Windows.Forms.TextBox();
            this.btBlackmark = new System.Windows.Forms.Button();
            this.cbCutter = new System.Windows.Forms.CheckBox();
            this.btGoNext = new System.Windows.Forms.Button();
            this.lbPrinterMod = new System.Windows.Forms.Label();
            this.cbPrinterMod = new System.Windows.Forms.ComboBox();
            this.gb76BlackMark.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb76BlackMark
            // 
            this.gb76BlackMark.Controls.Add(this.lbBegin);
            this.gb76BlackMark.Controls.Add(this.tbBegin);
            this.gb76BlackMark.Controls.Add(this.btBegin);
            this.gb76BlackMark.Controls.Add(this.lbBlackmark);
            this.gb76BlackMark.Controls.Add(this.tbBlackmark);
            this.gb76BlackMark.Controls.Add(this.btBlackmark);
            this.gb76BlackMark.Controls.Add(this.cbCutter);
            this.gb76BlackMark.Controls.Add(this.btGoNext);
            this.gb76BlackMark.Controls.Add(this.lbPrinterMod);
            this.gb76BlackMark.Controls.Add(this.cbPrinterMod);
            resources.ApplyResources(this.gb76BlackMark, "gb76BlackMark");
            this.gb76BlackMark.Name = "gb76BlackMark";
            this.gb76BlackMark.TabStop = false;
            // 
            // lbBegin
            // 
            resources.ApplyResources(this.lbBegin, "lbBegin");
            this.lbBegin.Name = "lbBegin";
            // 
            // tbBegin
            // 
            resources.ApplyResources(this.tbBegin, "tbBegin");
            this.tbBegin.Name = "tbBegin";
            // 
            // btBegin
            // 
            resources.ApplyResources(this.btBegin, "btBegin");
            this.btBegin.Name = "btBegin";
            this.btBegin.UseVisualStyleBackColor = true;
            this.btBegin.Click += new System.EventHandler(this.btBegin_Click);
            // 
            // lbBlackmark
            // 
            resources.ApplyResources(this.lbBlackmark, "lbBlackmark");
            this.lbBlackmark.Name = "lbBlackmark";
            // 
            // tbBlackmark
            // 
            resources.ApplyResources(this.tbBlackmark, "tbBlackmark");
            this.tbBlackmark.Name = "tbBlackmark";
            // 
            // btBlackmark
            // 
            resources.ApplyResources(this.btBlackmark, "btBlackmark");
            this.btBlackmark.Name = "btBlackmark";
            this.btBlackmark.UseVisualStyleBackColor = true;
            this.btBlackmark.Click += new System.EventHandler(this.btBlackmark_Click);
            // 
            // cbCutter
            // 
            resources.ApplyResources(this.cbCutter, "cbCutter");
            this.cbCutter.Name = "cbCutter";
            this.cbCutter.UseVisualStyleBackColor = true;
            // 
            // btGoNext
            // 
            resources.ApplyResources(this.btGoNext, "btGoNext");
            this.btGoNext.Name = "btGoNext";
            this.btGoNext.UseVisualStyleBackColor = true;
            this.btGoNext.Click += new System.EventHandler(this.btGoNext_Click);
            // 
            // lbPrinterMod
            // 
            resources.ApplyResources(this.lbPrinterMod, "lbPrinterMod");
            this.lbPrinterMod.Name = "lbPrinterMod";
            // 
            // cbPrinterMod
            // 
            this.cbPrinterMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbPrinterMod, "cbPrinterMod");
            this.cbPrinterMod.FormattingEnabled = true;
            this.cbPrinterMod.Name = "cbPrinterMod";
            // 
            // Pin76UserSet
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gb76BlackMark);
            this.Name = "Pin76UserSet";
            this.gb76BlackMark.ResumeLayout(false);
            this.gb76BlackMark.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb76BlackMark;
        private System.Windows.Forms.Label lbBegin;
        public System.Windows.Forms.TextBox tbBegin;
        private System.Windows.Forms.Button btBegin;
        private System.Windows.Forms.Label lbBlackmark;
        public System.Windows.Forms.TextBox tbBlackmark;
        private System.Windows.Forms.Button btBlackmark;
        public System.Windows.Forms.CheckBox cbCutter;
        private System.Windows.Forms.Button btGoNext;
        private System.Windows.Forms.Label lbPrinterMod;
        public System.Windows.Forms.ComboBox cbPrinterMod;
    }
}
