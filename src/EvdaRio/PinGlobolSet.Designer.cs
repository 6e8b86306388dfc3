namespace EvdaRio
{
    partial class PinGlobolSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PinGlobolSet));
            this.gbCheckState = new System.Windows.Forms.GroupBox();
            this.lbCheckState = new System.Windows.Forms.Label();
            this.btCheckState = new System.Windows.Forms.Button();
            this.gbTest = new System.Windows.Forms.GroupBox();
            this.btPrintTest = new System.Windows.Forms.Button();
            this.btOpenCash = new System.Windows.Forms.Button();
            this.btCutPaper = new System.Windows.Forms.Button();
            this.gbDefaultPage = new System.Windows.Forms.GroupBox();
            this.cbFontB = new System.Windows.Forms.CheckBox();
            this.btPrintDefaultPage = new System.Windows.Forms.Button();
            this.rbESC = new System.Windows.Forms.RadioButton();
            this.rbSTAR = new System.Windows.Forms.RadioButton();
            this.btSetDefaultPage = new System.Windows.Forms.Button();
            this.gbx_WrieLess = new System.Windows.Forms.GroupBox();
            this.gbx_USBSerial = new System.Windows.Forms.GroupBox();
            this.gbEthernetSetup = new System.Windows.Forms.GroupBox();
            this.gbCheckState.SuspendLayout();
            this.gbTest.SuspendLayout();
            this.gbDefaultPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCheckState
            // 
            this.gbCheckState.Controls.Add(this.lbCheckState);
            this.gbCheckState.Controls.Add(this.btCheckState);
            resources.ApplyResources(this.gbCheckState, "gbCheckState");
            this.gbCheckState.Name = "gbCheckState";
            this.gbCheckState.TabStop = false;
            // 
            // lbCheckState
            // 
            resources.ApplyResources(this.lbCheckState, "lbCheckState");
            this.lbCheckState.Name = "lbCheckState";
            // 
            // btCheckState
            // 
            resources.ApplyResources(this.btCheckState, "btCheckState");
            this.btCheckState.Name = "btCheckState";
            this.btCheckState.UseVisualStyleBackColor = true;
            this.btCheckState.Click += new System.EventHandler(this.btCheckState_Click);
            // 
            // gbTest
            // 
            this.gbTest.Controls.Add(this.btPrintTest);
            this.gbTest.Controls.Add(this.btOpenCash);
            this.gbTest.Controls.Add(this.btCutPaper);
            resources.ApplyResources(this.gbTest, "gbTest");
            this.gbTest.Name = "gbTest";
            this.gbTest.TabStop = false;
            // 
            // btPrintTest
            // 
            resources.ApplyResources(this.btPrintTest, "btPrintTest");
            this.btPrintTest.Name = "btPrintTest";
            this.btPrintTest.UseVisualStyleBackColor = true;
            this.btPrintTest.Click += new System.EventHandler(this.btPrintTest_Click);
            // 
            // btOpenCash
            // 
            resources.ApplyResources(this.btOpenCash, "btOpenCash");
            this.btOpenCash.Name = "btOpenCash";
            this.btOpenCash.UseVisualStyleBackColor = true;
            this.btOpenCash.Click += new System.EventHandler(this.btOpenCash_Click);
            // 
            // btCutPaper
            // 
            resources.ApplyResources(this.btCutPaper, "btCutPaper");
            this.btCutPaper.Name = "btCutPaper";
            this.btCutPaper.UseVisualStyleBackColor = true;
            this.btCutPaper.Click += new System.EventHandler(this.btCutPaper_Click);
            // 
            // gbDefaultPage
            // 
            this.gbDefaultPage.Controls.Add(this.cbFontB);
            this.gbDefaultPage.Controls.Add(this.btPrintDefaultPage);
            this.gbDefaultPage.Controls.Add(this.rbESC);
            this.gbDefaultPage.Controls.Add(this.rbSTAR);
            this.gbDefaultPage.Controls.Add(this.btSetDefaultPage);
            resources.ApplyResources(this.gbDefaultPage, "gbDefaultPage");
            this.gbDefaultPage.Name = "gbDefaultPage";
            this.gbDefaultPage.TabStop = false;
            // 
            // cbFontB
            // 
            resources.ApplyResources(this.cbFontB, "cbFontB");
            this.cbFontB.Name = "cbFontB";
            this.cbFontB.UseVisualStyleBackColor = true;
            // 
            // btPrintDefaultPage
            // 
            resources.ApplyResources(this.btPrintDefaultPage, "btPrintDefaultPage");
            this.btPrintDefaultPage.Name = "btPrintDefaultPage";
            this.btPrintDefaultPage.UseVisualStyleBackColor = true;
            this.btPrintDefaultPage.Click += new System.EventHandler(this.btPrintDefaultPage_Click);
            // 
            // rbESC
            // 
            resources.ApplyResources(this.rbESC, "rbESC");
            this.rbESC.Checked = true;
            this.rbESC.Name = "rbESC";
            this.rbESC.TabStop = true;
            this.rbESC.UseVisualStyleBackColor = true;
            // 
            // rbSTAR
            // 
            resources.ApplyResources(this.rbSTAR, "rbSTAR");
            this.rbSTAR.Name = "rbSTAR";
            this.rbSTAR.UseVisualStyleBackColor = true;
            // 
            // btSetDefaultPage
            // 
            resources.ApplyResources(this.btSetDefaultPage, "btSetDefaultPage");
            this.btSetDefaultPage.Name = "btSetDefaultPage";
            this.btSetDefaultPage.UseVisualStyleBackColor = true;
            this.btSetDefaultPage.Click += new System.EventHandler(this.btSetDefaultPage_Click);
            // 
            // gbx_WrieLess
            // 
            resources.ApplyResources(this.gbx_WrieLess, "gbx_WrieLess");
            this.gbx_WrieLess.Name = "gbx_WrieLess";
            this.gbx_WrieLess.TabStop = false;
            // 
            // gbx_USBSerial
            // 
            resources.ApplyResources(this.gbx_USBSerial, "gbx_USBSerial");
            this.gbx_USBSerial.Name = "gbx_USBSerial";
            this.gbx_USBSerial.TabStop = false;
            // 
            // gbEthernetSetup
            // 
            resources.ApplyResources(this.gbEthernetSetup, "gbEthernetSetup");
            this.gbEthernetSetup.Name = "gbEthernetSetup";
            this.gbEthernetSetup.TabStop = false;
            // 
            // PinGlobolSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbCheckState);
            this.Controls.Add(this.gbTest);
            this.Controls.Add(this.gbDefaultPage);
            this.Controls.Add(this.gbx_WrieLess);
            this.Controls.Add(this.gbx_USBSerial);
            this.Controls.Add(this.gbEthernetSetup);
            this.Name = "PinGlobolSet";
            this.gbCheckState.ResumeLayout(false);
            this.gbTest.ResumeLayout(false);
            this.gbDefaultPage.ResumeLayout(false);
            this.gbDefaultPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox gbCheckState;
        public System.Windows.Forms.Label lbCheckState;
        private System.Windows.Forms.Button btCheckState;
        protected System.Windows.Forms.GroupBox gbTest;
        private System.Windows.Forms.Button btPrintTest;
        private System.Windows.Forms.Button btOpenCash;
        private System.Windows.Forms.Button btCutPaper;
        protected System.Windows.Forms.GroupBox gbDefaultPage;
        private System.Windows.Forms.CheckBox cbFontB;
        private System.Windows.Forms.Button btPrintDefaultPage;
        private System.Windows.Forms.RadioButton rbESC;
        private System.Windows.Forms.RadioButton rbSTAR;
        private System.Windows.Forms.Button btSetDefaultPage;
        protected System.Windows.Forms.GroupBox gbx_WrieLess;
        protected System.Windows.Forms.GroupBox gbx_USBSerial;
        protected System.Windows.Forms.GroupBox gbEthernetSetup;
    }
}
