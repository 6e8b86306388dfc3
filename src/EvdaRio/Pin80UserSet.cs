/*
 * Settings panel whose buttons each build a short byte frame from the panel's fields and send it
 * to the printer through the host form cached in fm. The constructor builds the controls and picks
 * default selections, and the ParentChanged handler stores the containing form. Each click handler
 * then checks its input, fills the frame's variable bytes and sends it. Most handlers disable
 * their button while the send runs.
 */
using System;
using System.Windows.Forms;
 

namespace EvdaRio
{
    public partial class Pin80UserSet : PinGlobolSet
    {
        public Pin80UserSet()
        {
            InitializeComponent();
            // Items are added inside InitializeComponent, so these indexes can only be set after
            // it; index 5 picks the sixth of the ten density entries.
            cbEndReprint.SelectedIndex = 0;
            cb_PrintDensity.SelectedIndex = 5;
            cbMart.SelectedIndex = 0;
        }

        private void Pin80UserSet_ParentChanged(object sender, EventArgs e)
        {
            // Every handler sends through fm, so the panel must sit on a EvdaRio form before any
            // button is clicked.
            fm = (EvdaRio)this.FindForm();
        }


        //结束重打印
        private void btEndReprint_Click(object sender, EventArgs e)
        {
            btEndReprint.Enabled = false;
            byte[] sendData = { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 51, 0x55 };

            // Only byte 7 varies: it keeps 0x55 for the first entry and becomes 51 for any other
            // choice.
            if (cbEndReprint.SelectedIndex == 0)
                sendData[7] = 0x55;
            else
                sendData[7] = 51;

            fm.externalSendData(sendData);
            btEndReprint.Enabled = true;

        }
         
        private void btCheckMarkGo_Click(object sender, EventArgs e)
        {
            btCheckMarkGo.Enabled = false;

            bool CutOrCheck = true;
            bool IncreaseOrReduce = true;

            // The four mark buttons differ only in the two flags and the text box they pass; here
            // both flags are true.
            MarkControl(80, CutOrCheck, IncreaseOrReduce, tbCheckMarkGo);
            btCheckMarkGo.Enabled = true;
        }

        private void btCheckMarkBack_Click(object sender, EventArgs e)
        {
            btCheckMarkBack.Enabled = false;

            bool CutOrCheck = true;
            bool IncreaseOrReduce = false;

            MarkControl(80, CutOrCheck, IncreaseOrReduce, tbCheckMarkBack);
            btCheckMarkBack.Enabled = true;
        }


        private void btOpenMart_Click(object sender, EventArgs e)
        {
            btOpenMart.Enabled = false;
            // The two frames are identical except for the last byte, 0x44 for the first entry and
            // 0x66 otherwise.
            if (cbMart.SelectedIndex == 0)
                fm.externalSendData(new byte[] { 0x1F, 0x1B, 0x1F, 0x80, 0x04, 0x05, 0x06, 0x44 });
            else
                fm.externalSendData(new byte[] { 0x1F, 0x1B, 0x1F, 0x80, 0x04, 0x05, 0x06, 0x66 });

            btOpenMart.Enabled = true;
        }

        private void btMartMaxLength_Click(object sender, EventArgs e)
        {
            int value;

            // A non-numeric value or one outside 50–500 shows the message and returns before the
            // button is disabled, so nothing is sent.
            if (!int.TryParse(tbMartMaxLength.Text, out value) || value > 500 || value < 50)
            {
                MessageBox.Show("黑标纸票长范围为50-500毫米");
                return;
            }

            btMartMaxLength.Enabled = false;

            byte[] sendData = { 0x1F, 0x1B, 0x1F, 129, 0x04, 0x05, 0x06, 0x00, 0x00 };

            // Value times 8 is split into a low and a high byte; for 100, 800 gives 32 and 3, and
            // the maximum 500 gives 4000, which still fits in two bytes.
            sendData[7] = (byte)((value * 8) % 256);
            sendData[8] = (byte)((value * 8) / 256);

            fm.externalSendData(sendData);

            btMartMaxLength.Enabled = true;

        }

        private void btMartMaxWidth_Click(object sender, EventArgs e)
        {
            int value;

            if (!int.TryParse(tbMartMaxWidth.Text, out value) || value > 30 || value < 3)
            {
                MessageBox.Show("黑标纸票宽度范围为3-30毫米");
                return;
            }
            btMartMaxWidth.Enabled = false;

            byte[] sendData = { 0x1F, 0x1B, 0x1F, 130, 0x04, 0x05, 0x06, 0x00, 0x00 };

            // For the 3–30 range the product is at most 240, so the high byte is always 0.
            sendData[7] = (byte)((value * 8) % 256);
            sendData[8] = (byte)((value * 8) / 256);

            fm.externalSendData(sendData);
            btMartMaxWidth.Enabled = true;
        }

        private void btCutMarkGo_Click(object sender, EventArgs e)
        {

            btCutMarkGo.Enabled = false;

            bool CutOrCheck = false;
            bool IncreaseOrReduce = true;

            MarkControl(80, CutOrCheck, IncreaseOrReduce, tbCutMarkGo);
            btCutMarkGo.Enabled = true;
        }

        private void btCutMarkBack_Click(object sender, EventArgs e)
        {
            btCutMarkBack.Enabled = false;

            bool CutOrCheck = false;
            bool IncreaseOrReduce = false;

            MarkControl(80, CutOrCheck, IncreaseOrReduce, tbCutMarkBack);

            btCutMarkBack.Enabled = true;
        }

        private void btPrintGoNext_Click(object sender, EventArgs e)
        {
            btPrintGoNext.Enabled = false;
            fm.PrintGoNext();
            btPrintGoNext.Enabled = true;
        }

        private void btPrintGoNextCut_Click(object sender, EventArgs e)
        {
            btPrintGoNextCut.Enabled = false;
            fm.PrintGoNextCut();
            btPrintGoNextCut.Enabled = true;
        }

        private void btNVloge_Click(object sender, EventArgs e)
        {
            // This local fm is a new window, not the cached host form; its owner is set to the
            // host before showing it.
            NVlogoSet fm = new NVlogoSet();
            fm.Owner = (EvdaRio)this.FindForm();
            fm.Show();

        }


        private void btn_PrintDensity_Click(object sender, EventArgs e)
        {
            // Without a selection nothing is sent.
            if (cb_PrintDensity.SelectedIndex == -1)
                return;

            byte[] sendData = { 0x1F, 0x1B, 0x1F, 0x41, 0x04, 0x06, 0x07, 0x55, 0x0a };

            // The selected index, 0 to 9, overwrites the 0x55 placeholder. Unlike the other
            // handlers, this frame is sent between StartPrinter and EndPrinter calls rather than
            // through externalSendData.
            sendData[7] = (byte)(cb_PrintDensity.SelectedIndex);

            fm.StartPrinter();
            fm.SendData2Printer(sendData);
            fm.EndPrinter(); 
        }


    }
}
