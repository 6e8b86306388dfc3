using System;
using System.Windows.Forms;

namespace EvdaRio
{
    /// <summary>
    /// The groups every receipt panel shares: status, test prints, default code page and the
    /// interface groups. Each handler reaches the host form when it runs.
    /// </summary>
    public partial class PinGlobolSet : UserControl
    {
        public PinGlobolSet()
        {
            InitializeComponent();
        }

        protected EvdaRio Host
        {
            get { return (EvdaRio)this.FindForm(); }
        }

        /// <summary>
        /// Sends the host's mark command for the millimetres in the box; empty or non-numeric text
        /// sends nothing and asks for digits.
        /// </summary>
        protected void MarkControl(int mod, bool printpoint, bool front, TextBox mm)
        {
            int value;
            if (int.TryParse(mm.Text, out value))
                Host.MarkControl(mod, printpoint, front, value);
            else
                MessageBox.Show("请输入数字");
        }

        private void btCheckState_Click(object sender, EventArgs e)
        {
            Host.CheckState();
        }

        private void btPrintTest_Click(object sender, EventArgs e)
        {
            // Characters per line of the current series: 58 mm 32, 76 mm 42, 80 mm 48.
            EvdaRio fm = Host;
            if (fm.PrinterMod_Current == EvdaRio.PrinterMod.PRINTER58)
                fm.PrintTest(32);
            else if (fm.PrinterMod_Current == EvdaRio.PrinterMod.PRINTER76)
                fm.PrintTest(42);
            else
                fm.PrintTest(48);
        }

        private void btOpenCash_Click(object sender, EventArgs e)
        {
            EvdaRio fm = Host;
            fm.StartPrinter();
            fm.OpenCash(2, 255, 255);
            fm.EndPrinter();
        }

        private void btCutPaper_Click(object sender, EventArgs e)
        {
            EvdaRio fm = Host;
            fm.StartPrinter();
            fm.CutPaper(0);
            fm.EndPrinter();
        }

        private void btPrintDefaultPage_Click(object sender, EventArgs e)
        {
            EvdaRio fm = Host;
            fm.StartPrinter();
            fm.PrintDefaultPage(cbFontB.Checked);
            fm.EndPrinter();
        }

        private void btSetDefaultPage_Click(object sender, EventArgs e)
        {
            // 1 sets the ESC page, 2 the STAR page.
            Host.SetDefaultPage((byte)(rbESC.Checked ? 1 : 2));
        }
    }
}
