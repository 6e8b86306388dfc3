/*
 * A settings panel that turns the state of its check boxes, radio buttons, combo boxes and text
 * fields into printer commands, and sends them through the EvdaRio form that hosts it. Each click
 * handler calls StartPrinter, makes one or more SendData2Printer calls, then calls EndPrinter.
 * Those calls carry either raw byte sequences or text commands ending in CRLF or LF. The two
 * function-set handlers pack several options into one byte by bit masking, and GP2120_Page_Set
 * builds a multi-line page setup text. The download handlers read image files from disk, check
 * their headers and size, download them and print labels that show them. The shared state is fm,
 * the host form captured when the control gets a parent, plus the control values set by the
 * designer and the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using System.Collections.Generic;
using UsefulFunction;

namespace EvdaRio
{
	public class Receipt_LabelUserSet : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Host form that every printer call in this control forwards to.
		/// </summary>
		EvdaRio fm;
        public GroupBox gb_Receipt_Set;
        private Button btn_USBChar;
        private System.Windows.Forms.CheckBox checkBox_DisplayUSBdisk;
        private Button btn_DisplayUSBdisk;
        public GroupBox gbx_FunctionSet_DIP2;
        private System.Windows.Forms.CheckBox cb_PerforatedPaper;
        private System.Windows.Forms.RadioButton rb_32cpl;
        private Button btFunctionSet_DIP2;
        private System.Windows.Forms.RadioButton rb_42cpl;
        private System.Windows.Forms.CheckBox cb_PaperEnd_CopyMod;
        private System.Windows.Forms.RadioButton rb_48cpl;
        private System.Windows.Forms.CheckBox cb_Cutter_Drawer;
        private System.Windows.Forms.CheckBox checkBox_USBChar;
        private GroupBox gb_PrinterMod;
        private Button btn_PrinterMod;
        private System.Windows.Forms.RadioButton rb_READ_FROM_DIP;
        private System.Windows.Forms.RadioButton rb_ESC;
        private System.Windows.Forms.RadioButton rb_TSC;
        private Button btn_SelfTest;
        private System.Windows.Forms.RadioButton rb_Selftest_ESC;
        private System.Windows.Forms.RadioButton rb_Selftest_TSC;
        private GroupBox gb_Selftest;
        public GroupBox gbx_PageSet;
        private System.Windows.Forms.CheckBox cbPeel;
        private System.Windows.Forms.CheckBox cbTear;
        private GroupBox groupBox9;
        private System.Windows.Forms.TextBox tbDensity;
        private GroupBox groupBox2;
        private Label lb_unit2;
        private Label label12;
        private Label label10;
        private System.Windows.Forms.TextBox tbGap2;
        private Label lb_unit1;
        private System.Windows.Forms.TextBox tbGap1;
        private GroupBox groupBox8;
        private System.Windows.Forms.ComboBox cbSpeed;
        private GroupBox groupBox7;
        private System.Windows.Forms.RadioButton tbdirection1;
        private System.Windows.Forms.RadioButton tbdirection2;
        private GroupBox groupBox6;
        private System.Windows.Forms.TextBox tbReference2;
        private Label label13;
        private System.Windows.Forms.TextBox tbReference1;
        private Button btPageSet;
        private GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rb_mm;
        private System.Windows.Forms.RadioButton rbInch;
        private GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbSizeL;
        private Label lb_unit;
        private Label label11;
        private System.Windows.Forms.TextBox tbSizeW;
        private GroupBox gbx_FunctionSet_DIP1;
        private System.Windows.Forms.CheckBox checkBox_BlackMark;
        private System.Windows.Forms.CheckBox checkBox_Density;
        private System.Windows.Forms.CheckBox checkBox_Beep;
        private System.Windows.Forms.CheckBox checkBox_Cut;
        private Button btFunctionSet_DIP1;
        private GroupBox gb_Language;
        private System.Windows.Forms.RadioButton rb_ALPAHNUM;
        private System.Windows.Forms.RadioButton rb_BIG5;
        private System.Windows.Forms.RadioButton rb_KOREAN;
        private System.Windows.Forms.RadioButton rb_GB18030;
        private GroupBox gb_Baudrate;
        private System.Windows.Forms.RadioButton rb_115200bps;
        private System.Windows.Forms.RadioButton rb_38400bps;
        private System.Windows.Forms.RadioButton rb_19200bps;
        private System.Windows.Forms.RadioButton rb_9600bps;
        private Button btSetAjustMode;
        private Button btSetLeftSpace;
        private Button btSetLabelLevel;
        private Button btSetLabelReset;
        private System.Windows.Forms.ComboBox cbLeftSpace;
        private System.Windows.Forms.ComboBox cbLabelLevel;
        private System.Windows.Forms.CheckBox checkBoxLabelReset;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton1;
        private GroupBox SetVIDPID;
        private Button btSetVIDPID;
        private System.Windows.Forms.RadioButton rbTSC;
        private System.Windows.Forms.RadioButton rbESC;
        private System.Windows.Forms.TextBox tbPID;
        private System.Windows.Forms.TextBox tbVID;
        private Label label2;
        private Label label1;
        private Button btDownloadPCX;
        private Button btDownloadBMP;
        private Button SetDoubleHeight;
        private GroupBox SetDefaultFont;
        private Button button1;
        private CheckBox checkBoxHistory;
        private Button btSetHistory;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Receipt_LabelUserSet()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// These selections must come after InitializeComponent, which fills the lists:
			// cbLabelLevel gets five items and cbLeftSpace ten, so both indices are in range.
			// cbSpeed stays at -1, so the page setup leaves out SPEED until the user picks a
			// speed.
			this.cbLabelLevel.SelectedIndex = 3;
			this.cbLeftSpace.SelectedIndex = 0;
        }

		private void Receipt_LabelUserSet_ParentChanged(object sender, System.EventArgs e)
		{
			// fm is assigned only here, so every Send, Start and End helper needs this control to
			// sit on a EvdaRio form. If there is no form, fm is null. If the form is another type,
			// the cast throws.
			this.fm = (EvdaRio)this.FindForm();			
		}

		/// <summary>
		/// These four wrappers only forward to fm. The byte overload carries raw command sequences
		/// and the string overload carries text commands.
		/// </summary>
		private void SendData2Printer(byte[] str)
		{
			fm.SendData2Printer(str);			
		}
		private void SendData2Printer(string str)
		{
			fm.SendData2Printer(str);		
		}

		private void StartPrinter()
		{
			fm.StartPrinter();		
		}
		private void EndPrinter()
		{
			fm.EndPrinter();		
		}

		private void btn_SelfTest_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// The ESC choice sends a fixed 12-byte sequence and the TSC choice a text command.
			// With neither radio button checked, nothing is sent between the start and end calls.
			if(rb_Selftest_ESC.Checked)      
				this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x00});
			else if(this.rb_Selftest_TSC.Checked)
				this.SendData2Printer("SELFTEST\r\n") ;
			EndPrinter();
		}

		private void btFunctionSet_DIP1_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// m starts at 0xff, so any field with no matching choice stays all ones.
			byte m = 0xff;

			// Bits 0 and 1 are set when their box is checked, but bits 2 and 3 below are cleared
			// when checked, so the polarity differs from bit to bit.
			if(this.checkBox_Cut.Checked) m |= 0x01;
			else m &= 0xfe;

			if(this.checkBox_Beep.Checked) m |= 0x02;
			else m &= 0xfd;

			if(this.checkBox_Density.Checked) m &= 0xfb;
			else m |= 0x04;

			if(this.checkBox_BlackMark.Checked) m &= 0xf7;
			else m |= 0x08;

			// Bits 4-5 hold the character set: each branch clears them with 0xcf, then ORs in
			// 0x30, 0x10, 0x20 or nothing.
			if(rb_GB18030.Checked)
			{
				m &= 0xcf;
				m |= 0x30;
			}
			else if(rb_KOREAN.Checked)
			{
				m &= 0xcf;
				m |= 0x10;
			}
			else if(rb_BIG5.Checked)
			{
				m &= 0xcf;
				m |= 0x20;
			}
			else if(rb_ALPAHNUM.Checked) m &= 0xcf;

			// Bits 6-7 hold the baud rate in the same way, using mask 0x3f and the values 0xc0,
			// 0x40, 0x80 or 0. With the designer defaults (cut and beep on, density and black mark
			// off, GB18030, 9600), m ends as 0xff. Choosing rb_ALPAHNUM and 38400 instead gives
			// 0x0f.
			if(rb_9600bps.Checked)
			{
				m &=0x3f;
				m |= 0xc0;
			}
			else if(rb_115200bps.Checked)
			{
				m &=0x3f;
				m |= 0x40;
			}
			else if(rb_19200bps.Checked)
			{
				m &=0x3f;
				m |= 0x80;
			}
			else if(rb_38400bps.Checked) m &=0x3f;		

			// m goes out as the 11th byte after a fixed 10-byte prefix, and a lone 0x0a byte
			// follows as a separate send.
			this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0xa3, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, m});
			this.SendData2Printer(new byte[]{0x0a});
			EndPrinter();
		}

		private void btFunctionSet_DIP2_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// Second option byte, built the same way as in DIP1. Bits 0-2 are never touched and
			// stay 1.
			byte m = 0xff;
			if(this.cb_PerforatedPaper.Checked) m &= 0xf7;
			else m |= 0x08;

			// Bits 4-5 take 0x30, 0x10 or 0x20. No branch clears both, so with no radio button
			// checked they stay 11. Example: 42 cpl with every box unchecked gives 0xff & 0xcf |
			// 0x10 = 0xdf.
			if(this.rb_48cpl.Checked)
			{
				m &= 0xcf;
				m |= 0x30;
			}
			else if(this.rb_42cpl.Checked)
			{
				m &= 0xcf;
				m |= 0x10;
			}
			else if(this.rb_32cpl.Checked)
			{
				m &= 0xcf;
				m |= 0x20;
			}

			// Bits 6 and 7 are cleared when their box is checked and set otherwise.
			if(this.cb_Cutter_Drawer.Checked) m &= 0xbf;
			else m |= 0x40;

			if(this.cb_PaperEnd_CopyMod.Checked) m &= 0x7f;
			else m |= 0x80;

			this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0xa4, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, m});
			this.SendData2Printer(new byte[]{0x0a});
			EndPrinter();
		}

		private void btn_PrinterMod_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// Only the ESC target uses a text command. The other two share a 7-byte prefix and
			// differ only in the last byte. The 0x0a byte after them is sent in every case, even
			// when no radio button is checked.
			if(this.rb_ESC.Checked) this.SendData2Printer("SET PRINTER_MODE ESC\r\n");			
			else if(this.rb_TSC.Checked) SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0xFC, 0x01, 0x02, 0x03, 0x33});
			else if(this.rb_READ_FROM_DIP.Checked) SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0xFC, 0x01, 0x02, 0x03, 0x11});
			this.SendData2Printer(new byte[]{0x0a});
			EndPrinter();
		}

		private void btn_DisplayUSBdisk_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// The checkbox picks the last byte after a shared 4-byte prefix: 0x55 when checked,
			// 0x33 when not.
			if(this.checkBox_DisplayUSBdisk.Checked) this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0x23, 0x55});
			else this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0x23, 0x33});
			this.SendData2Printer(new byte[]{0x0a});
			EndPrinter();
		}

		private void btn_USBChar_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// Same toggle as the USB disk handler, with a different fourth byte.
			if(this.checkBox_USBChar.Checked) this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0x21, 0x55});
			else this.SendData2Printer(new byte[]{0x1F, 0x1B, 0x1F, 0x21, 0x33});
			this.SendData2Printer(new byte[]{0x0a});
			EndPrinter();
		}

		private void btPageSet_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			
			// The whole page setup goes to the printer as one string in a single send.
			string str = GP2120_Page_Set();
			this.SendData2Printer(str);
		    EndPrinter();
		}
		
		/// <summary>
		/// Returns the page setup text without sending it. Each command is one LF-terminated line,
		/// in the order SIZE, GAP, SPEED, DENSITY, DIRECTION, REFERENCE, SET TEAR, SET PEEL. Field
		/// text goes in exactly as typed, with no number check.
		/// </summary>
		public string GP2120_Page_Set()
		{
			string size = "";
			string gap = "";
			string speed = "";
			string density = "";
			string direction = "";
			string reference = "";
			string set_tear = "";
			string set_peel = "";

			//页面大小
			if(this.tbSizeW.Text != "" || this.tbSizeL.Text != "")
			{
				// A pair line is written when either box has text; an empty partner becomes 0, and
				// with both empty the line is left out. Example: width 60 with length empty gives
				// "SIZE 60 mm,0 mm\n" in mm mode and "SIZE 60,0\n" in inch mode.
				string w = this.tbSizeW.Text;
				string l = this.tbSizeL.Text;
				if (this.tbSizeW.Text == "") w = "0";
				if (this.tbSizeL.Text == "") l = "0";
				if(this.rb_mm.Checked) size = "SIZE " + w + " mm," + l + " mm\n";
				else size = "SIZE " + w + "," + l + "\n";
			}

			//间隙
			if(this.tbGap1.Text != "" || this.tbGap2.Text != "")
			{
				// GAP follows the same rules and unit choice as SIZE.
				string m = this.tbGap1.Text;
				string n = this.tbGap2.Text;
				if (this.tbGap1.Text == "") m = "0";
				if (this.tbGap2.Text == "") n = "0";
				if(this.rb_mm.Checked) gap = "GAP " + m + " mm," + n + " mm\n";
				else gap = "GAP " + m + "," + n + "\n";
			}

			//打印速度
			switch(this.cbSpeed.SelectedIndex)
			{
				// Indices 0-3 map to fixed speeds. An index of -1 (nothing selected) lands in
				// default and leaves SPEED out.
				default:
					speed = "";
					break;
				case 0:
					speed = "SPEED 1.5\n";
					break;
				case 1:
					speed = "SPEED 2.0\n";
					break;
				case 2:
					speed = "SPEED 3.0\n";
					break;
				case 3:
					speed = "SPEED 4.0\n";
					break;

			}

			//浓度
			if(this.tbDensity.Text != "") density = "DENSITY " + this.tbDensity.Text + "\n";

			//参考
			if(this.tbReference1.Text != "" || this.tbReference2.Text != "")
			{
				// REFERENCE carries no unit in either mode.
				string r1 = this.tbReference1.Text;
				string r2 = this.tbReference2.Text;
				if (this.tbReference1.Text == "") r1 = "0";
				if (this.tbReference2.Text == "") r2 = "0";
				reference = "REFERENCE " + r1 + "," + r2 + "\n";
			}

			//打印方向
			if(this.tbdirection1.Checked) direction = "DIRECTION 0\n";
			else direction = "DIRECTION 1\n";

			//切纸
			if(this.cbTear.Checked) set_tear = "SET TEAR ON\n";
			else set_tear = "SET TEAR OFF\n";

			//剥离
			if(this.cbPeel.Checked) set_peel = "SET PEEL ON\n";
			else set_peel = "SET PEEL OFF\n";

			return size + gap + speed + density + direction + reference + set_tear + set_peel;
		}

		private void rb_mm_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only rb_mm is wired to this handler. Because it shares groupBox4 with rbInch,
			// picking inch unchecks rb_mm and fires it as well. Only the labels change here;
			// GP2120_Page_Set reads rb_mm.Checked itself to pick the unit it sends.
			if(rb_mm.Checked)
			{							
				this.lb_unit.Text = "mm";
				this.lb_unit1.Text = "mm";
				this.lb_unit2.Text = "mm";
			}
			else
			{
				this.lb_unit.Text = "inch";
				this.lb_unit1.Text = "inch";
				this.lb_unit2.Text = "inch";
			}
		}

		private void btSetLabelReset_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			
			if(checkBoxLabelReset.Checked) this.SendData2Printer("SET LABEL_RESET ON\r\n");			
			else this.SendData2Printer("SET LABEL_RESET OFF\r\n");
			EndPrinter();
		}

		private void btSetLabelLevel_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// Both combos are DropDownList, so Text is always one of the item strings loaded from
			// resources, and it is sent as it stands.
			this.SendData2Printer("SET LABEL_LEVEL " + cbLabelLevel.Text + "\r\n");
			EndPrinter();
		}

		private void btSetLeftSpace_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			this.SendData2Printer("SET LEFT_SPACE " + cbLeftSpace.Text + "\r\n");
			EndPrinter();
		}

		private void btSetAjustMode_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			int i;
			// radioButton1 maps to 0; radioButton3, or neither button, maps to 1.
			if(this.radioButton1.Checked) i = 0;
			else i = 1;
			this.SendData2Printer("SET ADJUST_MODE " + i.ToString() + "\r\n");
			EndPrinter();
		}

		private void btSetVIDPID_Click(object sender, System.EventArgs e)
		{
            StartPrinter();
			// Both IDs must be exactly four characters; their content is not checked here. On
			// failure only a message box appears, and EndPrinter still runs after StartPrinter.
			if (this.tbVID.Text.Length == 4 && tbPID.Text.Length == 4)
			{
				if (rbESC.Checked)
				{
                    // The ESC path makes three sends: the 7-byte prefix, then the bytes
                    // HexStrToByte returns for the VID, then those for the PID.
                    byte[] esc_cmd = { 0x1f, 0x1b, 0x1f, 0x24, 0x04, 0x06, 0x07 };
                    byte[] vid = DataProcess.HexStrToByte(this.tbVID.Text);
                    byte[] pid = DataProcess.HexStrToByte(this.tbPID.Text);
                    this.SendData2Printer(esc_cmd);
                    this.SendData2Printer(vid);
                    this.SendData2Printer(pid);
                }
				else if (rbTSC.Checked)
				{
					// The TSC path sends the typed text with a 0x prefix; for example VID 1234 and
					// PID ABCD give "SET USB_VID_PID 0x1234 0xABCD\r\n".
					this.SendData2Printer("SET USB_VID_PID 0x" + tbVID.Text + " 0x" + tbPID.Text + "\r\n");
				}
			}
			else
			{
				MessageBox.Show("invalid value");
			}
			EndPrinter();
		}

		private void btDownloadPCX_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFile = new OpenFileDialog();
			OpenFile.Filter = "PCX文件(*.pcx)|*.pcx|BMP文件(*.bmp)|*.bmp|ALL files(*.*)|*.*";  //设置控件的类型为图片文件("*.pcx")
			OpenFile.ShowReadOnly = true;
			DialogResult res = OpenFile.ShowDialog();
			OpenFile.Dispose();

			// StartPrinter and EndPrinter run even when the dialog is cancelled.
			StartPrinter();
			if(res == DialogResult.OK)
			{
				string[] filenames = OpenFile.FileNames;
				List<string[]> pcx_filenames = new List<string[]>();

				foreach (string strfile in filenames)
				{
					string filename = Path.GetFileName(strfile);
					StreamReader reader = new StreamReader(strfile);
					byte[] img = DataProcess.StreamToBytes(reader.BaseStream);
					reader.Close();

					uint pcx_len = (uint)img.Length;
					// Each file is checked on its own, and a rejected file gets a message and is
					// skipped. The first byte must be 0x0a and the size at most 102400 bytes.
					if (img.Length == 0 || img[0] != 0x0a)
					{
						MessageBox.Show("所选" + filename + "文件不是PCX格式");
						continue;
					}
					else if (pcx_len > 102400)
					{
						MessageBox.Show("所选" + filename + "文件大于100KB");
						continue;
					}
					else if (img[0] == 0x0a)
					{
						// Width and height come from bytes 4-11, read as four little-endian 16-bit
						// values, as (max - min) / 8 with integer division. Example: 0 to 399
						// gives 49, and 0 to 239 gives 29, so strings[2] becomes "32".
						int img_w = (img[8] + img[9] * 256 - (img[4] + img[5] * 256)) / 8;
						int img_h = (img[10] + img[11] * 256 - (img[6] + img[7] * 256)) / 8;

						// The download header carries the file name and the byte count; the raw
						// file follows right after it in a second send.
						this.SendData2Printer("DOWNLOAD F,\"" + filename + "\"," + pcx_len +",");
						this.SendData2Printer(img);
						string[] filestr = new string[] {filename, (img_w+8).ToString(), (img_h+3).ToString(), ((img_w + 4) * 8).ToString(), ((img_h + 3) * 8).ToString()};
						pcx_filenames.Add (filestr);

						foreach (string[] strings in pcx_filenames)
						{
							// Each label is 80 mm wide and strings[2] mm long, with a caption at
							// the top and the stored image placed at 50,20, followed by a feed.
							SendData2Printer("SIZE 80 mm," + strings[2] + " mm\n");
							this.SendData2Printer("GAP 0 mm\n");
							this.SendData2Printer("CLS\n");
							this.SendData2Printer("TEXT 50,0,\"4\",0,1,1,\"PCX IN FLASH\"\n");
							this.SendData2Printer("PUTPCX 50,20,\"" + strings[0] + "\"\n");
							this.SendData2Printer("PRINT 1\n");
							this.SendData2Printer("FEED 200\n");
						}
					}
				}
			}
			EndPrinter();
		}

		private void btDownloadBMP_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFile = new OpenFileDialog();
			OpenFile.Filter = "位图文件(*.bmp)|*.bmp|ALL files(*.*)|*.*";  //设置控件的类型为图片文件("*.bmp")
			OpenFile.ShowReadOnly = true;
			DialogResult res = OpenFile.ShowDialog();
			OpenFile.Dispose();

			StartPrinter();
			if(res == DialogResult.OK)
			{
				string[] filenames = OpenFile.FileNames;
				List<string[]> bmp_filenames = new List<string[]>();

				foreach (string strfile in filenames)
				{
					string filename = Path.GetFileName(strfile);
					StreamReader reader = new StreamReader(strfile);
					byte[] img = DataProcess.StreamToBytes(reader.BaseStream);
					reader.Close();
					// Offset 28 is the low byte of the bitmap's bits-per-pixel field. Only 1-bit
					// monochrome images pass the check below; a file too short to hold it reads 0.
					byte bitcount = img.Length > 28 ? img[28] : (byte)0;

					// The file must start with the two BMP signature bytes. A file shorter than
					// two bytes fails here instead of throwing.
					if (img.Length < 2 || img[0] != 0x42 || img[1] != 0x4D)
					{
						MessageBox.Show(filename + "文件格式不支持");
						continue;
					}
					else if (bitcount != 1)
					{
						MessageBox.Show("只支持1位单色位图," + filename + "文件不支持");
						continue;
					}
					uint size = (uint)img.Length;
					// The size limit is checked only after the format checks pass.
					if (size > 102400)
					{
						MessageBox.Show("所选" + filename + "文件大于100KB");
						continue;
					}
					// Width and height are 32-bit little-endian values at bytes 18-21 and 22-25.
					// Example: a 384 x 800 image gives gap_w "52", and since 800 / 8 = 100 is over
					// 80, gap_h is capped to "80".
					uint img_w = img[21] * 16777216u + img[20] * 65536u + img[19] * 256u + img[18];
					uint img_h = img[25] * 16777216u + img[24] * 65536u + img[23] * 256u + img[22];

					string gap_w = (img_w / 8 + 4).ToString();
					string gap_h = (img_h / 8 + 3).ToString();
					if (img_w / 8 > 58) gap_w = "58";
					if (img_h / 8 > 80) gap_h = "80";

					// Every accepted file is downloaded inside this loop; printing starts only
					// once all files are done.
					this.SendData2Printer("DOWNLOAD F,\"" + filename + "\"," + img.Length + ",");
					this.SendData2Printer(img);

					string[] filestr = new string[] {filename, (img_w + 4).ToString(), (img_h + 3).ToString(), gap_w, gap_h};
					bmp_filenames.Add(filestr);
				}

				// Each label is 80 mm wide and strings[4] mm long, so from 648 pixels of height
				// upward the length stays at 80 mm.
				foreach(string[] strings in bmp_filenames)
				{
					this.SendData2Printer("CLS\n");
					this.SendData2Printer("SIZE 80 mm," + strings[4] + " mm\n");
					this.SendData2Printer("PUTBMP 50,20,\"" + strings[0] + "\"\n");
					this.SendData2Printer("PRINT 1\n");
					this.SendData2Printer("FEED 200\n");
				}
			}
			EndPrinter();
		}

		private void SetDoubleHeight_Click(object sender, System.EventArgs e)
		{
			// These four bytes follow the same 7-byte prefix that button1_Click sends. Here they
			// are 00 01 00 01, while button1 sends all zeros.
			byte x0 = 0x00;
			byte x1 = 0x01;
			byte x2 = 0x00;
			byte x3 = 0x01;

			StartPrinter();
			this.SendData2Printer(new byte[]{0x1f, 0x1b, 0x1f, 0xb3, 0x02, 0x03, 0x04, x0, x1, x2, x3});

			EndPrinter();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			byte x0 = 0x00;
			byte x1 = 0x00;
			byte x2 = 0x00;
			byte x3 = 0x00;

			StartPrinter();
			this.SendData2Printer(new byte[]{0x1f, 0x1b, 0x1f, 0xb3, 0x02, 0x03, 0x04, x0, x1, x2, x3});
			EndPrinter();
		}

		private void btSetHistory_Click(object sender, System.EventArgs e)
		{
			StartPrinter();
			// The checkbox chooses between the ON and OFF forms of the same text command.
			if (checkBoxHistory.Checked) this.SendData2Printer("SET PRINT_HISTORY ON\r\n");
			else this.SendData2Printer("SET PRINT_HISTORY OFF\r\n");
			EndPrinter();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is never assigned in the code shown, so it can be null, and the check
				// skips disposing it then.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receipt_LabelUserSet));
			this.gb_Receipt_Set = new System.Windows.Forms.GroupBox();
			this.gbx_FunctionSet_DIP1 = new System.Windows.Forms.GroupBox();
			this.checkBox_BlackMark = new System.Windows.Forms.CheckBox();
			this.checkBox_Density = new System.Windows.Forms.CheckBox();
			this.checkBox_Beep = new System.Windows.Forms.CheckBox();
			this.checkBox_Cut = new System.Windows.Forms.CheckBox();
			this.btFunctionSet_DIP1 = new System.Windows.Forms.Button();
			this.gb_Language = new System.Windows.Forms.GroupBox();
			this.rb_ALPAHNUM = new System.Windows.Forms.RadioButton();
			this.rb_BIG5 = new System.Windows.Forms.RadioButton();
			this.rb_KOREAN = new System.Windows.Forms.RadioButton();
			this.rb_GB18030 = new System.Windows.Forms.RadioButton();
			this.gb_Baudrate = new System.Windows.Forms.GroupBox();
			this.rb_115200bps = new System.Windows.Forms.RadioButton();
			this.rb_38400bps = new System.Windows.Forms.RadioButton();
			this.rb_19200bps = new System.Windows.Forms.RadioButton();
			this.rb_9600bps = new System.Windows.Forms.RadioButton();
			this.btn_USBChar = new System.Windows.Forms.Button();
			this.checkBox_DisplayUSBdisk = new System.Windows.Forms.CheckBox();
			this.btn_DisplayUSBdisk = new System.Windows.Forms.Button();
			this.gbx_FunctionSet_DIP2 = new System.Windows.Forms.GroupBox();
			this.cb_PerforatedPaper = new System.Windows.Forms.CheckBox();
			this.rb_32cpl = new System.Windows.Forms.RadioButton();
			this.btFunctionSet_DIP2 = new System.Windows.Forms.Button();
			this.rb_42cpl = new System.Windows.Forms.RadioButton();
			this.cb_PaperEnd_CopyMod = new System.Windows.Forms.CheckBox();
			this.rb_48cpl = new System.Windows.Forms.RadioButton();
			this.cb_Cutter_Drawer = new System.Windows.Forms.CheckBox();
			this.checkBox_USBChar = new System.Windows.Forms.CheckBox();
			this.gb_PrinterMod = new System.Windows.Forms.GroupBox();
			this.btn_PrinterMod = new System.Windows.Forms.Button();
			this.rb_READ_FROM_DIP = new System.Windows.Forms.RadioButton();
			this.rb_ESC = new System.Windows.Forms.RadioButton();
			this.rb_TSC = new System.Windows.Forms.RadioButton();
			this.btn_SelfTest = new System.Windows.Forms.Button();
			this.rb_Selftest_ESC = new System.Windows.Forms.RadioButton();
			this.rb_Selftest_TSC = new System.Windows.Forms.RadioButton();
			this.gb_Selftest = new System.Windows.Forms.GroupBox();
			this.gbx_PageSet = new System.Windows.Forms.GroupBox();
			this.checkBoxHistory = new System.Windows.Forms.CheckBox();
			this.btSetHistory = new System.Windows.Forms.Button();
			this.btDownloadBMP = new System.Windows.Forms.Button();
			this.btDownloadPCX = new System.Windows.Forms.Button();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBoxLabelReset = new System.Windows.Forms.CheckBox();
			this.cbLeftSpace = new System.Windows.Forms.ComboBox();
			this.cbLabelLevel = new System.Windows.Forms.ComboBox();
			this.btSetAjustMode = new System.Windows.Forms.Button();
			this.btSetLeftSpace = new System.Windows.Forms.Button();
			this.btSetLabelLevel = new System.Windows.Forms.Button();
			this.btSetLabelReset = new System.Windows.Forms.Button();
			this.cbPeel = new System.Windows.Forms.CheckBox();
			this.cbTear = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.tbDensity = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lb_unit2 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.tbGap2 = new System.Windows.Forms.TextBox();
			this.lb_unit1 = new System.Windows.Forms.Label();
			this.tbGap1 = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cbSpeed = new System.Windows.Forms.ComboBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbdirection1 = new System.Windows.Forms.RadioButton();
			this.tbdirection2 = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.tbReference2 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tbReference1 = new System.Windows.Forms.TextBox();
			this.btPageSet = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rb_mm = new System.Windows.Forms.RadioButton();
			this.rbInch = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbSizeL = new System.Windows.Forms.TextBox();
			this.lb_unit = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.tbSizeW = new System.Windows.Forms.TextBox();
			this.SetVIDPID = new System.Windows.Forms.GroupBox();
			this.btSetVIDPID = new System.Windows.Forms.Button();
			this.rbTSC = new System.Windows.Forms.RadioButton();
			this.rbESC = new System.Windows.Forms.RadioButton();
			this.tbPID = new System.Windows.Forms.TextBox();
			this.tbVID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SetDoubleHeight = new System.Windows.Forms.Button();
			this.SetDefaultFont = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.gb_Receipt_Set.SuspendLayout();
			this.gbx_FunctionSet_DIP1.SuspendLayout();
			this.gb_Language.SuspendLayout();
			this.gb_Baudrate.SuspendLayout();
			this.gbx_FunctionSet_DIP2.SuspendLayout();
			this.gb_PrinterMod.SuspendLayout();
			this.gb_Selftest.SuspendLayout();
			this.gbx_PageSet.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SetVIDPID.SuspendLayout();
			this.SetDefaultFont.SuspendLayout();
			this.SuspendLayout();
			//
			// gb_Receipt_Set
			//
			this.gb_Receipt_Set.Controls.Add(this.gbx_FunctionSet_DIP1);
			this.gb_Receipt_Set.Controls.Add(this.btn_USBChar);
			this.gb_Receipt_Set.Controls.Add(this.checkBox_DisplayUSBdisk);
			this.gb_Receipt_Set.Controls.Add(this.btn_DisplayUSBdisk);
			this.gb_Receipt_Set.Controls.Add(this.gbx_FunctionSet_DIP2);
			this.gb_Receipt_Set.Controls.Add(this.checkBox_USBChar);
			this.gb_Receipt_Set.Controls.Add(this.gb_PrinterMod);
			resources.ApplyResources(this.gb_Receipt_Set, "gb_Receipt_Set");
			this.gb_Receipt_Set.Name = "gb_Receipt_Set";
			this.gb_Receipt_Set.TabStop = false;
			//
			// gbx_FunctionSet_DIP1
			//
			this.gbx_FunctionSet_DIP1.Controls.Add(this.checkBox_BlackMark);
			this.gbx_FunctionSet_DIP1.Controls.Add(this.checkBox_Density);
			this.gbx_FunctionSet_DIP1.Controls.Add(this.checkBox_Beep);
			this.gbx_FunctionSet_DIP1.Controls.Add(this.checkBox_Cut);
			this.gbx_FunctionSet_DIP1.Controls.Add(this.btFunctionSet_DIP1);
			this.gbx_FunctionSet_DIP1.Controls.Add(this.gb_Language);
			this.gbx_FunctionSet_DIP1.Controls.Add(this.gb_Baudrate);
			resources.ApplyResources(this.gbx_FunctionSet_DIP1, "gbx_FunctionSet_DIP1");
			this.gbx_FunctionSet_DIP1.Name = "gbx_FunctionSet_DIP1";
			this.gbx_FunctionSet_DIP1.TabStop = false;
			//
			// checkBox_BlackMark
			//
			resources.ApplyResources(this.checkBox_BlackMark, "checkBox_BlackMark");
			this.checkBox_BlackMark.Name = "checkBox_BlackMark";
			this.checkBox_BlackMark.UseVisualStyleBackColor = true;
			//
			// checkBox_Density
			//
			resources.ApplyResources(this.checkBox_Density, "checkBox_Density");
			this.checkBox_Density.Name = "checkBox_Density";
			this.checkBox_Density.UseVisualStyleBackColor = true;
			//
			// checkBox_Beep
			//
			resources.ApplyResources(this.checkBox_Beep, "checkBox_Beep");
			this.checkBox_Beep.Checked = true;
			this.checkBox_Beep.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Beep.Name = "checkBox_Beep";
			this.checkBox_Beep.UseVisualStyleBackColor = true;
			//
			// checkBox_Cut
			//
			resources.ApplyResources(this.checkBox_Cut, "checkBox_Cut");
			this.checkBox_Cut.Checked = true;
			this.checkBox_Cut.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Cut.Name = "checkBox_Cut";
			this.checkBox_Cut.UseVisualStyleBackColor = true;
			//
			// btFunctionSet_DIP1
			//
			resources.ApplyResources(this.btFunctionSet_DIP1, "btFunctionSet_DIP1");
			this.btFunctionSet_DIP1.ForeColor = System.Drawing.Color.Blue;
			this.btFunctionSet_DIP1.Name = "btFunctionSet_DIP1";
			this.btFunctionSet_DIP1.UseVisualStyleBackColor = true;
			this.btFunctionSet_DIP1.Click += new System.EventHandler(this.btFunctionSet_DIP1_Click);
			//
			// gb_Language
			//
			this.gb_Language.Controls.Add(this.rb_ALPAHNUM);
			this.gb_Language.Controls.Add(this.rb_BIG5);
			this.gb_Language.Controls.Add(this.rb_KOREAN);
			this.gb_Language.Controls.Add(this.rb_GB18030);
			resources.ApplyResources(this.gb_Language, "gb_Language");
			this.gb_Language.Name = "gb_Language";
			this.gb_Language.TabStop = false;
			//
			// rb_ALPAHNUM
			//
			resources.ApplyResources(this.rb_ALPAHNUM, "rb_ALPAHNUM");
			this.rb_ALPAHNUM.Name = "rb_ALPAHNUM";
			this.rb_ALPAHNUM.UseVisualStyleBackColor = true;
			//
			// rb_BIG5
			//
			resources.ApplyResources(this.rb_BIG5, "rb_BIG5");
			this.rb_BIG5.Name = "rb_BIG5";
			this.rb_BIG5.UseVisualStyleBackColor = true;
			//
			// rb_KOREAN
			//
			resources.ApplyResources(this.rb_KOREAN, "rb_KOREAN");
			this.rb_KOREAN.Name = "rb_KOREAN";
			this.rb_KOREAN.UseVisualStyleBackColor = true;
			//
			// rb_GB18030
			//
			resources.ApplyResources(this.rb_GB18030, "rb_GB18030");
			this.rb_GB18030.Checked = true;
			this.rb_GB18030.Name = "rb_GB18030";
			this.rb_GB18030.TabStop = true;
			this.rb_GB18030.UseVisualStyleBackColor = true;
			//
			// gb_Baudrate
			//
			this.gb_Baudrate.Controls.Add(this.rb_115200bps);
			this.gb_Baudrate.Controls.Add(this.rb_38400bps);
			this.gb_Baudrate.Controls.Add(this.rb_19200bps);
			this.gb_Baudrate.Controls.Add(this.rb_9600bps);
			resources.ApplyResources(this.gb_Baudrate, "gb_Baudrate");
			this.gb_Baudrate.Name = "gb_Baudrate";
			this.gb_Baudrate.TabStop = false;
			//
			// rb_115200bps
			//
			resources.ApplyResources(this.rb_115200bps, "rb_115200bps");
			this.rb_115200bps.Name = "rb_115200bps";
			this.rb_115200bps.UseVisualStyleBackColor = true;
			//
			// rb_38400bps
			//
			resources.ApplyResources(this.rb_38400bps, "rb_38400bps");
			this.rb_38400bps.Name = "rb_38400bps";
			this.rb_38400bps.UseVisualStyleBackColor = true;
			//
			// rb_19200bps
			//
			resources.ApplyResources(this.rb_19200bps, "rb_19200bps");
			this.rb_19200bps.Name = "rb_19200bps";
			this.rb_19200bps.UseVisualStyleBackColor = true;
			//
			// rb_9600bps
			//
			resources.ApplyResources(this.rb_9600bps, "rb_9600bps");
			this.rb_9600bps.Checked = true;
			this.rb_9600bps.Name = "rb_9600bps";
			this.rb_9600bps.TabStop = true;
			this.rb_9600bps.UseVisualStyleBackColor = true;
			//
			// btn_USBChar
			//
			this.btn_USBChar.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.btn_USBChar, "btn_USBChar");
			this.btn_USBChar.Name = "btn_USBChar";
			this.btn_USBChar.UseVisualStyleBackColor = true;
			this.btn_USBChar.Click += new System.EventHandler(this.btn_USBChar_Click);
			//
			// checkBox_DisplayUSBdisk
			//
			resources.ApplyResources(this.checkBox_DisplayUSBdisk, "checkBox_DisplayUSBdisk");
			this.checkBox_DisplayUSBdisk.Checked = true;
			this.checkBox_DisplayUSBdisk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_DisplayUSBdisk.Name = "checkBox_DisplayUSBdisk";
			this.checkBox_DisplayUSBdisk.UseVisualStyleBackColor = true;
			//
			// btn_DisplayUSBdisk
			//
			this.btn_DisplayUSBdisk.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.btn_DisplayUSBdisk, "btn_DisplayUSBdisk");
			this.btn_DisplayUSBdisk.Name = "btn_DisplayUSBdisk";
			this.btn_DisplayUSBdisk.UseVisualStyleBackColor = true;
			this.btn_DisplayUSBdisk.Click += new System.EventHandler(this.btn_DisplayUSBdisk_Click);
			//
			// gbx_FunctionSet_DIP2
			//
			this.gbx_FunctionSet_DIP2.Controls.Add(this.cb_PerforatedPaper);
			this.gbx_FunctionSet_DIP2.Controls.Add(this.rb_32cpl);
			this.gbx_FunctionSet_DIP2.Controls.Add(this.btFunctionSet_DIP2);
			this.gbx_FunctionSet_DIP2.Controls.Add(this.rb_42cpl);
			this.gbx_FunctionSet_DIP2.Controls.Add(this.cb_PaperEnd_CopyMod);
			this.gbx_FunctionSet_DIP2.Controls.Add(this.rb_48cpl);
			this.gbx_FunctionSet_DIP2.Controls.Add(this.cb_Cutter_Drawer);
			resources.ApplyResources(this.gbx_FunctionSet_DIP2, "gbx_FunctionSet_DIP2");
			this.gbx_FunctionSet_DIP2.Name = "gbx_FunctionSet_DIP2";
			this.gbx_FunctionSet_DIP2.TabStop = false;
			//
			// cb_PerforatedPaper
			//
			resources.ApplyResources(this.cb_PerforatedPaper, "cb_PerforatedPaper");
			this.cb_PerforatedPaper.Name = "cb_PerforatedPaper";
			this.cb_PerforatedPaper.UseVisualStyleBackColor = true;
			//
			// rb_32cpl
			//
			resources.ApplyResources(this.rb_32cpl, "rb_32cpl");
			this.rb_32cpl.Name = "rb_32cpl";
			this.rb_32cpl.UseVisualStyleBackColor = true;
			//
			// btFunctionSet_DIP2
			//
			resources.ApplyResources(this.btFunctionSet_DIP2, "btFunctionSet_DIP2");
			this.btFunctionSet_DIP2.ForeColor = System.Drawing.Color.Blue;
			this.btFunctionSet_DIP2.Name = "btFunctionSet_DIP2";
			this.btFunctionSet_DIP2.UseVisualStyleBackColor = true;
			this.btFunctionSet_DIP2.Click += new System.EventHandler(this.btFunctionSet_DIP2_Click);
			//
			// rb_42cpl
			//
			resources.ApplyResources(this.rb_42cpl, "rb_42cpl");
			this.rb_42cpl.Name = "rb_42cpl";
			this.rb_42cpl.UseVisualStyleBackColor = true;
			//
			// cb_PaperEnd_CopyMod
			//
			resources.ApplyResources(this.cb_PaperEnd_CopyMod, "cb_PaperEnd_CopyMod");
			this.cb_PaperEnd_CopyMod.Name = "cb_PaperEnd_CopyMod";
			this.cb_PaperEnd_CopyMod.UseVisualStyleBackColor = true;
			//
			// rb_48cpl
			//
			resources.ApplyResources(this.rb_48cpl, "rb_48cpl");
			this.rb_48cpl.Checked = true;
			this.rb_48cpl.Name = "rb_48cpl";
			this.rb_48cpl.TabStop = true;
			this.rb_48cpl.UseVisualStyleBackColor = true;
			//
			// cb_Cutter_Drawer
			//
			resources.ApplyResources(this.cb_Cutter_Drawer, "cb_Cutter_Drawer");
			this.cb_Cutter_Drawer.Name = "cb_Cutter_Drawer";
			this.cb_Cutter_Drawer.UseVisualStyleBackColor = true;
			//
			// checkBox_USBChar
			//
			resources.ApplyResources(this.checkBox_USBChar, "checkBox_USBChar");
			this.checkBox_USBChar.Checked = true;
			this.checkBox_USBChar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_USBChar.Name = "checkBox_USBChar";
			this.checkBox_USBChar.UseVisualStyleBackColor = true;
			//
			// gb_PrinterMod
			//
			this.gb_PrinterMod.Controls.Add(this.btn_PrinterMod);
			this.gb_PrinterMod.Controls.Add(this.rb_READ_FROM_DIP);
			this.gb_PrinterMod.Controls.Add(this.rb_ESC);
			this.gb_PrinterMod.Controls.Add(this.rb_TSC);
			resources.ApplyResources(this.gb_PrinterMod, "gb_PrinterMod");
			this.gb_PrinterMod.Name = "gb_PrinterMod";
			this.gb_PrinterMod.TabStop = false;
			//
			// btn_PrinterMod
			//
			this.btn_PrinterMod.ForeColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.btn_PrinterMod, "btn_PrinterMod");
			this.btn_PrinterMod.Name = "btn_PrinterMod";
			this.btn_PrinterMod.UseVisualStyleBackColor = true;
			this.btn_PrinterMod.Click += new System.EventHandler(this.btn_PrinterMod_Click);
			//
			// rb_READ_FROM_DIP
			//
			resources.ApplyResources(this.rb_READ_FROM_DIP, "rb_READ_FROM_DIP");
			this.rb_READ_FROM_DIP.Name = "rb_READ_FROM_DIP";
			this.rb_READ_FROM_DIP.UseVisualStyleBackColor = true;
			//
			// rb_ESC
			//
			resources.ApplyResources(this.rb_ESC, "rb_ESC");
			this.rb_ESC.Name = "rb_ESC";
			this.rb_ESC.UseVisualStyleBackColor = true;
			//
			// rb_TSC
			//
			resources.ApplyResources(this.rb_TSC, "rb_TSC");
			this.rb_TSC.Checked = true;
			this.rb_TSC.Name = "rb_TSC";
			this.rb_TSC.TabStop = true;
			this.rb_TSC.UseVisualStyleBackColor = true;
			//
			// btn_SelfTest
			//
			resources.ApplyResources(this.btn_SelfTest, "btn_SelfTest");
			this.btn_SelfTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btn_SelfTest.Name = "btn_SelfTest";
			this.btn_SelfTest.UseVisualStyleBackColor = true;
			this.btn_SelfTest.Click += new System.EventHandler(this.btn_SelfTest_Click);
			//
			// rb_Selftest_ESC
			//
			resources.ApplyResources(this.rb_Selftest_ESC, "rb_Selftest_ESC");
			this.rb_Selftest_ESC.Checked = true;
			this.rb_Selftest_ESC.Name = "rb_Selftest_ESC";
			this.rb_Selftest_ESC.TabStop = true;
			this.rb_Selftest_ESC.UseVisualStyleBackColor = true;
			//
			// rb_Selftest_TSC
			//
			resources.ApplyResources(this.rb_Selftest_TSC, "rb_Selftest_TSC");
			this.rb_Selftest_TSC.Name = "rb_Selftest_TSC";
			this.rb_Selftest_TSC.TabStop = true;
			this.rb_Selftest_TSC.UseVisualStyleBackColor = true;
			//
			// gb_Selftest
			//
			this.gb_Selftest.Controls.Add(this.btn_SelfTest);
			this.gb_Selftest.Controls.Add(this.rb_Selftest_TSC);
			this.gb_Selftest.Controls.Add(this.rb_Selftest_ESC);
			resources.ApplyResources(this.gb_Selftest, "gb_Selftest");
			this.gb_Selftest.Name = "gb_Selftest";
			this.gb_Selftest.TabStop = false;
			//
			// gbx_PageSet
			//
			this.gbx_PageSet.Controls.Add(this.checkBoxHistory);
			this.gbx_PageSet.Controls.Add(this.btSetHistory);
			this.gbx_PageSet.Controls.Add(this.btDownloadBMP);
			this.gbx_PageSet.Controls.Add(this.btDownloadPCX);
			this.gbx_PageSet.Controls.Add(this.radioButton3);
			this.gbx_PageSet.Controls.Add(this.radioButton1);
			this.gbx_PageSet.Controls.Add(this.checkBoxLabelReset);
			this.gbx_PageSet.Controls.Add(this.cbLeftSpace);
			this.gbx_PageSet.Controls.Add(this.cbLabelLevel);
			this.gbx_PageSet.Controls.Add(this.btSetAjustMode);
			this.gbx_PageSet.Controls.Add(this.btSetLeftSpace);
			this.gbx_PageSet.Controls.Add(this.btSetLabelLevel);
			this.gbx_PageSet.Controls.Add(this.btSetLabelReset);
			this.gbx_PageSet.Controls.Add(this.cbPeel);
			this.gbx_PageSet.Controls.Add(this.cbTear);
			this.gbx_PageSet.Controls.Add(this.groupBox9);
			this.gbx_PageSet.Controls.Add(this.groupBox2);
			this.gbx_PageSet.Controls.Add(this.groupBox8);
			this.gbx_PageSet.Controls.Add(this.groupBox7);
			this.gbx_PageSet.Controls.Add(this.groupBox6);
			this.gbx_PageSet.Controls.Add(this.btPageSet);
			this.gbx_PageSet.Controls.Add(this.groupBox4);
			this.gbx_PageSet.Controls.Add(this.groupBox3);
			resources.ApplyResources(this.gbx_PageSet, "gbx_PageSet");
			this.gbx_PageSet.Name = "gbx_PageSet";
			this.gbx_PageSet.TabStop = false;
			//
			// checkBoxHistory
			//
			resources.ApplyResources(this.checkBoxHistory, "checkBoxHistory");
			this.checkBoxHistory.Checked = true;
			this.checkBoxHistory.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxHistory.Name = "checkBoxHistory";
			this.checkBoxHistory.UseVisualStyleBackColor = true;
			//
			// btSetHistory
			//
			resources.ApplyResources(this.btSetHistory, "btSetHistory");
			this.btSetHistory.Name = "btSetHistory";
			this.btSetHistory.UseVisualStyleBackColor = true;
			this.btSetHistory.Click += new System.EventHandler(this.btSetHistory_Click);
			//
			// btDownloadBMP
			//
			resources.ApplyResources(this.btDownloadBMP, "btDownloadBMP");
			this.btDownloadBMP.Name = "btDownloadBMP";
			this.btDownloadBMP.UseVisualStyleBackColor = true;
			this.btDownloadBMP.Click += new System.EventHandler(this.btDownloadBMP_Click);
			//
			// btDownloadPCX
			//
			resources.ApplyResources(this.btDownloadPCX, "btDownloadPCX");
			this.btDownloadPCX.Name = "btDownloadPCX";
			this.btDownloadPCX.UseVisualStyleBackColor = true;
			this.btDownloadPCX.Click += new System.EventHandler(this.btDownloadPCX_Click);
			//
			// radioButton3
			//
			resources.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.UseVisualStyleBackColor = true;
			//
			// radioButton1
			//
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.Checked = true;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			this.radioButton1.UseVisualStyleBackColor = true;
			//
			// checkBoxLabelReset
			//
			resources.ApplyResources(this.checkBoxLabelReset, "checkBoxLabelReset");
			this.checkBoxLabelReset.Checked = true;
			this.checkBoxLabelReset.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLabelReset.Name = "checkBoxLabelReset";
			this.checkBoxLabelReset.UseVisualStyleBackColor = true;
			//
			// cbLeftSpace
			//
			this.cbLeftSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbLeftSpace, "cbLeftSpace");
			this.cbLeftSpace.FormattingEnabled = true;
			this.cbLeftSpace.Items.AddRange(new object[] {
            resources.GetString("cbLeftSpace.Items"),
            resources.GetString("cbLeftSpace.Items1"),
            resources.GetString("cbLeftSpace.Items2"),
            resources.GetString("cbLeftSpace.Items3"),
            resources.GetString("cbLeftSpace.Items4"),
            resources.GetString("cbLeftSpace.Items5"),
            resources.GetString("cbLeftSpace.Items6"),
            resources.GetString("cbLeftSpace.Items7"),
            resources.GetString("cbLeftSpace.Items8"),
            resources.GetString("cbLeftSpace.Items9")});
			this.cbLeftSpace.Name = "cbLeftSpace";
			//
			// cbLabelLevel
			//
			this.cbLabelLevel.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cbLabelLevel.AutoCompleteCustomSource"),
            resources.GetString("cbLabelLevel.AutoCompleteCustomSource1"),
            resources.GetString("cbLabelLevel.AutoCompleteCustomSource2"),
            resources.GetString("cbLabelLevel.AutoCompleteCustomSource3"),
            resources.GetString("cbLabelLevel.AutoCompleteCustomSource4")});
			this.cbLabelLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbLabelLevel, "cbLabelLevel");
			this.cbLabelLevel.FormattingEnabled = true;
			this.cbLabelLevel.Items.AddRange(new object[] {
            resources.GetString("cbLabelLevel.Items"),
            resources.GetString("cbLabelLevel.Items1"),
            resources.GetString("cbLabelLevel.Items2"),
            resources.GetString("cbLabelLevel.Items3"),
            resources.GetString("cbLabelLevel.Items4")});
			this.cbLabelLevel.Name = "cbLabelLevel";
			//
			// btSetAjustMode
			//
			resources.ApplyResources(this.btSetAjustMode, "btSetAjustMode");
			this.btSetAjustMode.Name = "btSetAjustMode";
			this.btSetAjustMode.UseVisualStyleBackColor = true;
			this.btSetAjustMode.Click += new System.EventHandler(this.btSetAjustMode_Click);
			//
			// btSetLeftSpace
			//
			resources.ApplyResources(this.btSetLeftSpace, "btSetLeftSpace");
			this.btSetLeftSpace.Name = "btSetLeftSpace";
			this.btSetLeftSpace.UseVisualStyleBackColor = true;
			this.btSetLeftSpace.Click += new System.EventHandler(this.btSetLeftSpace_Click);
			//
			// btSetLabelLevel
			//
			resources.ApplyResources(this.btSetLabelLevel, "btSetLabelLevel");
			this.btSetLabelLevel.Name = "btSetLabelLevel";
			this.btSetLabelLevel.UseVisualStyleBackColor = true;
			this.btSetLabelLevel.Click += new System.EventHandler(this.btSetLabelLevel_Click);
			//
			// btSetLabelReset
			//
			resources.ApplyResources(this.btSetLabelReset, "btSetLabelReset");
			this.btSetLabelReset.Name = "btSetLabelReset";
			this.btSetLabelReset.UseVisualStyleBackColor = true;
			this.btSetLabelReset.Click += new System.EventHandler(this.btSetLabelReset_Click);
			//
			// cbPeel
			//
			resources.ApplyResources(this.cbPeel, "cbPeel");
			this.cbPeel.Name = "cbPeel";
			this.cbPeel.UseVisualStyleBackColor = true;
			//
			// cbTear
			//
			resources.ApplyResources(this.cbTear, "cbTear");
			this.cbTear.Checked = true;
			this.cbTear.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbTear.Name = "cbTear";
			this.cbTear.UseVisualStyleBackColor = true;
			//
			// groupBox9
			//
			this.groupBox9.Controls.Add(this.tbDensity);
			resources.ApplyResources(this.groupBox9, "groupBox9");
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.TabStop = false;
			//
			// tbDensity
			//
			resources.ApplyResources(this.tbDensity, "tbDensity");
			this.tbDensity.Name = "tbDensity";
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.lb_unit2);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.tbGap2);
			this.groupBox2.Controls.Add(this.lb_unit1);
			this.groupBox2.Controls.Add(this.tbGap1);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			//
			// lb_unit2
			//
			resources.ApplyResources(this.lb_unit2, "lb_unit2");
			this.lb_unit2.Name = "lb_unit2";
			//
			// label12
			//
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			//
			// label10
			//
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			//
			// tbGap2
			//
			resources.ApplyResources(this.tbGap2, "tbGap2");
			this.tbGap2.Name = "tbGap2";
			//
			// lb_unit1
			//
			resources.ApplyResources(this.lb_unit1, "lb_unit1");
			this.lb_unit1.Name = "lb_unit1";
			//
			// tbGap1
			//
			resources.ApplyResources(this.tbGap1, "tbGap1");
			this.tbGap1.Name = "tbGap1";
			//
			// groupBox8
			//
			this.groupBox8.Controls.Add(this.cbSpeed);
			resources.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			//
			// cbSpeed
			//
			this.cbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpeed.FormattingEnabled = true;
			this.cbSpeed.Items.AddRange(new object[] {
            resources.GetString("cbSpeed.Items"),
            resources.GetString("cbSpeed.Items1"),
            resources.GetString("cbSpeed.Items2"),
            resources.GetString("cbSpeed.Items3")});
			resources.ApplyResources(this.cbSpeed, "cbSpeed");
			this.cbSpeed.Name = "cbSpeed";
			//
			// groupBox7
			//
			this.groupBox7.Controls.Add(this.tbdirection1);
			this.groupBox7.Controls.Add(this.tbdirection2);
			resources.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			//
			// tbdirection1
			//
			resources.ApplyResources(this.tbdirection1, "tbdirection1");
			this.tbdirection1.Checked = true;
			this.tbdirection1.Name = "tbdirection1";
			this.tbdirection1.TabStop = true;
			this.tbdirection1.UseVisualStyleBackColor = true;
			//
			// tbdirection2
			//
			resources.ApplyResources(this.tbdirection2, "tbdirection2");
			this.tbdirection2.Name = "tbdirection2";
			this.tbdirection2.UseVisualStyleBackColor = true;
			//
			// groupBox6
			//
			this.groupBox6.Controls.Add(this.tbReference2);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.tbReference1);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			//
			// tbReference2
			//
			resources.ApplyResources(this.tbReference2, "tbReference2");
			this.tbReference2.Name = "tbReference2";
			//
			// label13
			//
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			//
			// tbReference1
			//
			resources.ApplyResources(this.tbReference1, "tbReference1");
			this.tbReference1.Name = "tbReference1";
			//
			// btPageSet
			//
			resources.ApplyResources(this.btPageSet, "btPageSet");
			this.btPageSet.ForeColor = System.Drawing.Color.Blue;
			this.btPageSet.Name = "btPageSet";
			this.btPageSet.UseVisualStyleBackColor = true;
			this.btPageSet.Click += new System.EventHandler(this.btPageSet_Click);
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.rb_mm);
			this.groupBox4.Controls.Add(this.rbInch);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			//
			// rb_mm
			//
			resources.ApplyResources(this.rb_mm, "rb_mm");
			this.rb_mm.Checked = true;
			this.rb_mm.Name = "rb_mm";
			this.rb_mm.TabStop = true;
			this.rb_mm.UseVisualStyleBackColor = true;
			this.rb_mm.CheckedChanged += new System.EventHandler(this.rb_mm_CheckedChanged);
			//
			// rbInch
			//
			resources.ApplyResources(this.rbInch, "rbInch");
			this.rbInch.Name = "rbInch";
			this.rbInch.UseVisualStyleBackColor = true;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.tbSizeL);
			this.groupBox3.Controls.Add(this.lb_unit);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.tbSizeW);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			//
			// tbSizeL
			//
			resources.ApplyResources(this.tbSizeL, "tbSizeL");
			this.tbSizeL.Name = "tbSizeL";
			//
			// lb_unit
			//
			resources.ApplyResources(this.lb_unit, "lb_unit");
			this.lb_unit.Name = "lb_unit";
			//
			// label11
			//
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			//
			// tbSizeW
			//
			resources.ApplyResources(this.tbSizeW, "tbSizeW");
			this.tbSizeW.Name = "tbSizeW";
			//
			// SetVIDPID
			//
			this.SetVIDPID.Controls.Add(this.btSetVIDPID);
			this.SetVIDPID.Controls.Add(this.rbTSC);
			this.SetVIDPID.Controls.Add(this.rbESC);
			this.SetVIDPID.Controls.Add(this.tbPID);
			this.SetVIDPID.Controls.Add(this.tbVID);
			this.SetVIDPID.Controls.Add(this.label2);
			this.SetVIDPID.Controls.Add(this.label1);
			resources.ApplyResources(this.SetVIDPID, "SetVIDPID");
			this.SetVIDPID.Name = "SetVIDPID";
			this.SetVIDPID.TabStop = false;
			//
			// btSetVIDPID
			//
			resources.ApplyResources(this.btSetVIDPID, "btSetVIDPID");
			this.btSetVIDPID.ForeColor = System.Drawing.Color.Blue;
			this.btSetVIDPID.Name = "btSetVIDPID";
			this.btSetVIDPID.UseVisualStyleBackColor = true;
			this.btSetVIDPID.Click += new System.EventHandler(this.btSetVIDPID_Click);
			//
			// rbTSC
			//
			resources.ApplyResources(this.rbTSC, "rbTSC");
			this.rbTSC.Name = "rbTSC";
			this.rbTSC.TabStop = true;
			this.rbTSC.UseVisualStyleBackColor = true;
			//
			// rbESC
			//
			resources.ApplyResources(this.rbESC, "rbESC");
			this.rbESC.Checked = true;
			this.rbESC.Name = "rbESC";
			this.rbESC.TabStop = true;
			this.rbESC.UseVisualStyleBackColor = true;
			//
			// tbPID
			//
			resources.ApplyResources(this.tbPID, "tbPID");
			this.tbPID.Name = "tbPID";
			//
			// tbVID
			//
			resources.ApplyResources(this.tbVID, "tbVID");
			this.tbVID.Name = "tbVID";
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// SetDoubleHeight
			//
			resources.ApplyResources(this.SetDoubleHeight, "SetDoubleHeight");
			this.SetDoubleHeight.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SetDoubleHeight.Name = "SetDoubleHeight";
			this.SetDoubleHeight.UseVisualStyleBackColor = true;
			this.SetDoubleHeight.Click += new System.EventHandler(this.SetDoubleHeight_Click);
			//
			// SetDefaultFont
			//
			this.SetDefaultFont.Controls.Add(this.button1);
			this.SetDefaultFont.Controls.Add(this.SetDoubleHeight);
			resources.ApplyResources(this.SetDefaultFont, "SetDefaultFont");
			this.SetDefaultFont.Name = "SetDefaultFont";
			this.SetDefaultFont.TabStop = false;
			//
			// button1
			//
			resources.ApplyResources(this.button1, "button1");
			this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// $this
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.SetDefaultFont);
			this.Controls.Add(this.SetVIDPID);
			this.Controls.Add(this.gbx_PageSet);
			this.Controls.Add(this.gb_Selftest);
			this.Controls.Add(this.gb_Receipt_Set);
			this.Name = "Receipt_LabelUserSet";
			this.ParentChanged += new System.EventHandler(this.Receipt_LabelUserSet_ParentChanged);
			this.gb_Receipt_Set.ResumeLayout(false);
			this.gb_Receipt_Set.PerformLayout();
			this.gbx_FunctionSet_DIP1.ResumeLayout(false);
			this.gbx_FunctionSet_DIP1.PerformLayout();
			this.gb_Language.ResumeLayout(false);
			this.gb_Language.PerformLayout();
			this.gb_Baudrate.ResumeLayout(false);
			this.gb_Baudrate.PerformLayout();
			this.gbx_FunctionSet_DIP2.ResumeLayout(false);
			this.gbx_FunctionSet_DIP2.PerformLayout();
			this.gb_PrinterMod.ResumeLayout(false);
			this.gb_PrinterMod.PerformLayout();
			this.gb_Selftest.ResumeLayout(false);
			this.gb_Selftest.PerformLayout();
			this.gbx_PageSet.ResumeLayout(false);
			this.gbx_PageSet.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.SetVIDPID.ResumeLayout(false);
			this.SetVIDPID.PerformLayout();
			this.SetDefaultFont.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
