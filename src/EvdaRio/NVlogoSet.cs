using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaRio
{
    /// <summary>
    /// NV logo window, owned by the main form: picks bitmap files, downloads them as NV images
    /// and prints one of them by number and mode.
    /// </summary>
    public partial class NVlogoSet : Form
    {
        public NVlogoSet()
        {
            InitializeComponent();
            cbPrintMode.SelectedIndex = 0;
        }

        private void btAddFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Bitmap files(*.bmp)|*.bmp|ALL files(*.*)|*.*";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                lbFiles.Items.Clear();
                lbFiles.Items.AddRange(ofd.FileNames);
            }
            ofd.Dispose();
            nudPrintIndex.Maximum = Math.Max(1, lbFiles.Items.Count);
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            if (lbFiles.Items.Count == 0)
                return;
            string[] files = new string[lbFiles.Items.Count];
            lbFiles.Items.CopyTo(files, 0);
            EvdaRio fm = (EvdaRio)this.Owner;
            // A file that is not an image is refused before anything is sent.
            try
            {
                foreach (string file in files)
                    Image.FromFile(file).Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("文件格式不支持");
                return;
            }
            fm.StartPrinter();
            fm.sendNVStream(files);
            fm.EndPrinter();
        }

        private void btPrintNV_Click(object sender, EventArgs e)
        {
            // Modes 48 to 51: normal, double width, double height, quadruple.
            EvdaRio fm = (EvdaRio)this.Owner;
            fm.StartPrinter();
            fm.PrintNV((byte)(48 + cbPrintMode.SelectedIndex), (byte)nudPrintIndex.Value);
            fm.EndPrinter();
        }
    }
}
