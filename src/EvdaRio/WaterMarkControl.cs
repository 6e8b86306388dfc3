/*
 * Turns a chosen image into a 1-bit bitmap and sends it to the printer as a watermark with a
 * position and a wait value, and separately sends a density setting. The control finds its hosting
 * EvdaRio form on Load and ParentChanged and routes each printer write through it. Every
 * transmission is wrapped in StartPrinter then EndPrinter. The open button fills the read-only
 * file box that the download button reads, and the position combo decides whether the start-point
 * input is shown and used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;


namespace EvdaRio
{
    public partial class WaterMarkControl : UserControl
    {
        /// <summary>
        /// Set from FindForm on Load and ParentChanged; the printer wrappers need it non-null, and
        /// the cast throws if the hosting form is another type.
        /// </summary>
        EvdaRio fm;
        public GroupBox gb_WatermarkDensity;
        public WaterMarkControl()
        {
            InitializeComponent();
            // InitializeComponent has already wired SelectedIndexChanged, so moving from -1 to 0
            // runs the handler, which hides the start-point controls for the default choice.
            cbx_DownloadWaterMark.SelectedIndex = 0;
            cb_WatermarkDensity.SelectedIndex = 0;
            // The control is sized to exactly fit its single group box; the Load and ParentChanged
            // handlers repeat this.
            this.Size = gbx_DownloadWaterMark.Size;
        }
        private void WaterMarkControl_ParentChanged(object sender, EventArgs e)
        {
            fm = (EvdaRio)this.FindForm();
            this.Size = gbx_DownloadWaterMark.Size;
        }
        private void WaterMarkControl_Load(object sender, EventArgs e)
        {
            fm = (EvdaRio)this.FindForm();
            this.Size = gbx_DownloadWaterMark.Size;
        }
        /// <summary>
        /// These wrappers only forward to the hosting form, so they fail if fm is still null.
        /// </summary>
        private void StartPrinter()
        {
            fm.StartPrinter();
        }
        private void EndPrinter()
        {
            fm.EndPrinter();
        }
        private bool SendData2Printer(List<byte[]> l_bytes)
        {
            return fm.SendData2Printer(l_bytes);
        }
        private bool SendData2Printer(byte[] send_data)
        {
            return fm.SendData2Printer(send_data);
        }
        private bool SendData2Printer(string send_data)
        {
            return fm.SendData2Printer(send_data);
        }
        private bool SendBig5toPrinter(string send_data)
        {
            return fm.SendBig5toPrinter(send_data);
        }

        private void btn_OpenWaterMarkFile_Click(object sender, EventArgs e)
        {
            // The file box is read-only, so this dialog is the only way a path gets into it.
            OpenFileDialog ofd = new OpenFileDialog();

            //判断调用的方式，自动选择文件类型
            ofd.Filter = "ALL files(*.*)|*.*|位图文件(*.bmp)|*.bmp";

            //初始化打开对话框的目录
            ofd.InitialDirectory = Application.StartupPath + @"\user\";
            ofd.ShowReadOnly = true;
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbx_WaterMarkFileName.Text = ofd.FileName;
            }
            ofd.Dispose();
        }

        /// <summary>
        /// Builds the bitmap as packed bits, places it horizontally in a 48-byte-wide line, then
        /// sends a header and the data in a fixed order.
        /// </summary>
        private void btn_DownloadWaterMark_Click(object sender, EventArgs e)
        {
            string imgPath = tbx_WaterMarkFileName.Text;
            byte[] binaryNum = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
            byte[] binaryNumReverse = { 0x7F, 0xBF, 0xDF, 0xEF, 0xF7, 0xFB, 0xFD, 0xFE };
            uint imgWidth = 0;
            uint imgHeight = 0;
            byte[] data = new byte[0];
            if (imgPath != "")
            {
                StreamReader sr = new StreamReader(imgPath);
                byte[] temp = UsefulFunction.DataProcess.StreamToBytes(sr.BaseStream);
                sr.Close();

                //bmp头中的位深
                byte bitCount = temp.Length > 28 ? temp[28] : (byte)0;

                Image img;
                try
                {
                    img = Image.FromFile(imgPath);
                }
                catch (Exception)
                {
                    MessageBox.Show(Path.GetFileName(imgPath) + "文件格式不支持");
                    return;
                }
                imgWidth = (uint)img.Width;
                imgHeight = (uint)img.Height;
                // Both sides are rounded up to a multiple of 8, e.g. width 100 becomes 104, giving
                // 13 bytes per row; the padded pixels stay zero.
                if (img.Height % 8 != 0) imgHeight = imgHeight + 8 - imgHeight % 8;
                if (img.Width % 8 != 0) imgWidth = imgWidth + 8 - imgWidth % 8;
                Bitmap bmp = new Bitmap(img);
                // Row-major, imgWidth/8 bytes per row, and bit 0x80 of each byte is the leftmost
                // of its eight pixels.
                data = new byte[imgWidth * imgHeight / 8];
                double rSum = 0;
                double gSum = 0;
                double bSum = 0;
                double pixelCount = img.Width * img.Height;
                //扫描整张图，求各通道的平均值
                for (int x = 0; x < img.Width; x++)
                {
                    for (int y = 0; y < img.Height; y++)
                    {
                        Color color = bmp.GetPixel(x, y);
                        rSum += color.R;
                        gSum += color.G;
                        bSum += color.B;
                    }
                }
                // The per-channel means form the threshold used in the second pass.
                int meanR = (int)(rSum / pixelCount);
                int meanG = (int)(gSum / pixelCount);
                int meanB = (int)(bSum / pixelCount);

                // A pixel sets its bit when its weighted luminance (0.299, 0.587, 0.114) is below
                // the luminance of the mean colour, so darker-than-average pixels print.
                for (int y = 0; y < img.Height; y++)
                {//图片坐标系话转化为图片对象坐标系的时候宽高参量交换
                    // Example: width 104, pixel (10, 2) goes to byte 2*13 + 10/8 = 27 with mask
                    // binaryNum[2] = 0x20.
                    for (int x = 0; x < img.Width; x++)
                    {
                        //图片坐标系话转化为图片对象坐标系的时候宽高参量交换
                        Color color = bmp.GetPixel(x, y);
                        //针对一般的RGB值
                        if (color.R * 0.299 + color.G * 0.587 + color.B * 0.114 < (meanR) * 0.299 + (meanG) * 0.587 + (meanB) * 0.114)
                            data[y * imgWidth / 8 + x / 8] |= binaryNum[x % 8];
                    }
                }
                img.Dispose();
                bmp.Dispose();
            }

            // With an empty path, data stays empty and imgWidth is 0, so only the header is sent.
            int imgLen = data.Length;
            int wait_time = (int)nud_WaterMarkSpace.Value;
            byte x_pos = (byte)nud_WaterMarkStartPoint.Value;
            // Index 3 uses the user's start byte and rejects it when start plus width in bytes
            // passes 48.
            if (cbx_DownloadWaterMark.SelectedIndex == 3)
            {
                //自定义的时候
                if (x_pos + imgWidth / 8 > 48)
                {
                    MessageBox.Show("水印超出打印范围");
                    return;
                }
            }
            else
            {
                if (imgWidth / 8 > 48)
                {
                    MessageBox.Show("水印超出打印范围");
                    return;
                }
                // Preset positions, e.g. 25 bytes wide centres at (48 - 25) / 2 = 11 with integer
                // division.
                if (cbx_DownloadWaterMark.SelectedIndex == 0)
                    x_pos = (byte)((48 - imgWidth / 8) / 2);   //中
                else if (cbx_DownloadWaterMark.SelectedIndex == 1)
                    x_pos = 0;                                     //左
                else if (cbx_DownloadWaterMark.SelectedIndex == 2)
                    x_pos = (byte)(48 - (imgWidth) / 8);               //右
            }
            byte[] downloadWatermarkIndex = { 0x1b, 0x40, 0x1f, 0x1b, 0x1f, 0x20, 0x10, 0x01, 0x20, 0x02 };
            byte[] watermarkLen = new byte[4];     //打印数据长度
            // Length counts the 7 header bytes that follow (2 wait, 1 position, 4 size) plus the
            // bitmap, low byte first; the byte cast keeps the low 8 bits of each shift.
            watermarkLen[0] = (byte)((imgLen + 7) % 256);
            watermarkLen[1] = (byte)((imgLen + 7) >> 8 % 256);
            watermarkLen[2] = (byte)((imgLen + 7) >> 16 % 256);
            watermarkLen[3] = (byte)((imgLen + 7) >> 24 % 256);

            // Little-endian, e.g. the default 300 gives 0x2C then 0x01; the input's maximum of
            // 65535 fits in two bytes.
            byte[] waterWaitTime = new byte[2];
            waterWaitTime[0] = (byte)(wait_time % 256);     //设定打印时两行打印的时间间隔
            waterWaitTime[1] = (byte)(wait_time / 256);

            byte[] waterXpos = new byte[1];
            waterXpos[0] = x_pos;

            byte[] bitmapWidthHeight = new byte[4];
            // Width is sent in bytes and height in rows, each as two bytes low first.
            bitmapWidthHeight[0] = (byte)((imgWidth / 8) % 256);
            bitmapWidthHeight[1] = (byte)((imgWidth / 8) / 256);
            bitmapWidthHeight[2] = (byte)(imgHeight % 256);
            bitmapWidthHeight[3] = (byte)(imgHeight / 256);

            // The six parts must go in this order, as the length field describes only what follows
            // it; send results are not checked.
            StartPrinter();                           //开始打印

            SendData2Printer(downloadWatermarkIndex); //打印水印
            SendData2Printer(watermarkLen);           //请求数据长度
            SendData2Printer(waterWaitTime);          //打印时间间隔
            SendData2Printer(waterXpos);              //水印的位置
            SendData2Printer(bitmapWidthHeight);      //图片的宽度和高度
            SendData2Printer(data);                   //发送打印数据

            EndPrinter();
        }

        private void cbx_DownloadWaterMark_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Start-point controls appear only for index 3, the one case that reads
            // nud_WaterMarkStartPoint.
            if (cbx_DownloadWaterMark.SelectedIndex == 3)
            {
                label4.Visible = true;
                nud_WaterMarkStartPoint.Visible = true;
                label3.Visible = true;
            }
            else
            {
                label4.Visible = false;
                nud_WaterMarkStartPoint.Visible = false;
                label3.Visible = false;
            }
        }

        private void btn_WatermarkDensity_Click(object sender, EventArgs e)
        {
            byte[] data = { 0x1f, 0x1b, 0x1f, 0x44, 0x04, 0x06, 0x07, 0x00, 0x0a };
            // Byte 7 is replaced by the chosen index, 0 to 8 for the nine list entries.
            data[7] = (byte)cb_WatermarkDensity.SelectedIndex;
            StartPrinter();
            SendData2Printer(data);
            EndPrinter();
        }

    }
}
