using System;
using System.Windows.Forms;
using PrintCmd;

namespace EvdaRio
{
    /// <summary>
    /// Panel of the 76 mm dot-matrix invoice printers: start print and black mark positions in mm,
    /// the cutter test and the model list. The form saves and reads these four values.
    /// </summary>
    public partial class Pin76UserSet : PinGlobolSet
    {
        public Pin76UserSet()
        {
            InitializeComponent();
            cbPrinterMod.Items.AddRange(ReceiptPrintCmd.Str76Mods);
            cbPrinterMod.SelectedIndex = 0;
        }

        private void btBegin_Click(object sender, EventArgs e)
        {
            MarkControl(76, true, true, tbBegin);
        }

        private void btBlackmark_Click(object sender, EventArgs e)
        {
            MarkControl(76, false, true, tbBlackmark);
        }

        private void btGoNext_Click(object sender, EventArgs e)
        {
            if (cbCutter.Checked)
                Host.PrintGoNextCut();
            else
                Host.PrintGoNext();
        }
    }
}
