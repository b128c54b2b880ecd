/*
 * Provides a Windows Forms panel for reading and clearing digital-input counters on a remote I/O
 * module reached over a serial port through the PACNET library. The Step 1 buttons open or close
 * the port, and the port handle is kept in hPort, which every counter call in Step 2 uses. The
 * four Step 2 handlers share the same pattern: they parse the address and two channel numbers from
 * text boxes, call a PACNET.PAC_IO function, and either show the result in textBox1 or show the
 * PACNET error name and hex code. Open must succeed before the Step 2 calls can use a live handle.
 * Both Close and Dispose release that handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace I7k_di_cnt
{
	/// <summary>
	/// Main form; each control lives in a private backing field behind a property, and the buttons'
	/// Click handlers are attached inside those property setters.
	/// </summary>
	[DesignerGenerated()]
	public class Form1 : System.Windows.Forms.Form
	{

		//Form 覆寫 Dispose 以清除元件清單。

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The designer's component container is released only on an explicit dispose, not when
			// the form is being finalized.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// Closes the serial port if the user never pressed Close COM, so the handle does not
			// outlive the form; resetting it to zero keeps a later call from closing it a second
			// time.
			if (hPort != IntPtr.Zero) {
				PACNET.UART.Close(hPort);
				hPort = IntPtr.Zero;
			}
			base.Dispose(disposing);
		}

		//組件設計工具所需的
		private IContainer components;

		/// <summary>
		/// Backing fields for the designer properties below; the properties, not these fields, are
		/// what InitializeComponent assigns.
		/// </summary>
		private System.Windows.Forms.Panel _Panel2;
		private System.Windows.Forms.Label _Label6;
		private System.Windows.Forms.TextBox _txtChannel;
		private System.Windows.Forms.Label _Label7;
		private System.Windows.Forms.Label _Label9;
		private System.Windows.Forms.Panel _Panel1;
		private System.Windows.Forms.Button _btnClose;
		private System.Windows.Forms.Button _btnOpen;
		private System.Windows.Forms.TextBox _txtBuadRate;
		private System.Windows.Forms.Label _Label5;
		private System.Windows.Forms.TextBox _txtAddress;
		private System.Windows.Forms.Label _Label4;
		private System.Windows.Forms.Label _Label3;
		private System.Windows.Forms.ComboBox _cmbPort;
		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.Label _Label1;
	
		//注意: 以下為組件設計工具所需的程序。
		//使用 [設計檢視] 即可修改。  
		//請勿使用程式碼編輯器進行修改。

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtDICNTChannel = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtChannel = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.txtBuadRate = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.cmbPort = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.Panel2.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel2
			//
			this.Panel2.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.Panel2.Controls.Add(this.Button1);
			this.Panel2.Controls.Add(this.Button4);
			this.Panel2.Controls.Add(this.button3);
			this.Panel2.Controls.Add(this.textBox1);
			this.Panel2.Controls.Add(this.button2);
			this.Panel2.Controls.Add(this.Label10);
			this.Panel2.Controls.Add(this.txtDICNTChannel);
			this.Panel2.Controls.Add(this.label11);
			this.Panel2.Controls.Add(this.Label6);
			this.Panel2.Controls.Add(this.txtChannel);
			this.Panel2.Controls.Add(this.Label7);
			this.Panel2.Controls.Add(this.Label9);
			this.Panel2.Location = new System.Drawing.Point(339, 16);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(390, 321);
			//
			//Button1
			//
			this.Button1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.Button1.ForeColor = System.Drawing.Color.Blue;
			this.Button1.Location = new System.Drawing.Point(25, 265);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(122, 43);
			this.Button1.TabIndex = 36;
			this.Button1.Text = "Clear_MF";
			//
			//Button4
			//
			this.Button4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.Button4.ForeColor = System.Drawing.Color.Blue;
			this.Button4.Location = new System.Drawing.Point(166, 265);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(213, 43);
			this.Button4.TabIndex = 35;
			this.Button4.Text = "Read DI Counter_MF";
			//
			//button3
			//
			this.button3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.button3.Location = new System.Drawing.Point(25, 216);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(122, 43);
			this.button3.TabIndex = 27;
			this.button3.Text = "Clear";
			//
			//textBox1
			//
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.textBox1.Location = new System.Drawing.Point(281, 177);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(98, 32);
			this.textBox1.TabIndex = 25;
			this.textBox1.Text = "0";
			//
			//button2
			//
			this.button2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.button2.Location = new System.Drawing.Point(166, 216);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(213, 43);
			this.button2.TabIndex = 26;
			this.button2.Text = "Read DI Counter";
			//
			//Label10
			//
			this.Label10.Font = new System.Drawing.Font("Tahoma", 14F);
			this.Label10.Location = new System.Drawing.Point(25, 181);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(160, 32);
			this.Label10.Text = "DI Counter Value";
			//
			//txtDICNTChannel
			//
			this.txtDICNTChannel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.txtDICNTChannel.Location = new System.Drawing.Point(327, 137);
			this.txtDICNTChannel.Name = "txtDICNTChannel";
			this.txtDICNTChannel.Size = new System.Drawing.Size(52, 32);
			this.txtDICNTChannel.TabIndex = 22;
			this.txtDICNTChannel.Text = "1";
			//
			//label11
			//
			this.label11.Font = new System.Drawing.Font("Tahoma", 14F);
			this.label11.Location = new System.Drawing.Point(25, 138);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(225, 32);
			this.label11.Text = "Current Counter Channel";
			//
			//Label6
			//
			this.Label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.Label6.Location = new System.Drawing.Point(90, 24);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(205, 67);
			this.Label6.Text = "input your write channel and press button to read data";
			//
			//txtChannel
			//
			this.txtChannel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.txtChannel.Location = new System.Drawing.Point(327, 99);
			this.txtChannel.Name = "txtChannel";
			this.txtChannel.Size = new System.Drawing.Size(52, 32);
			this.txtChannel.TabIndex = 15;
			this.txtChannel.Text = "16";
			//
			//Label7
			//
			this.Label7.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.Label7.Location = new System.Drawing.Point(7, 24);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(78, 32);
			this.Label7.Text = "Step 2:";
			//
			//Label9
			//
			this.Label9.Font = new System.Drawing.Font("Tahoma", 14F);
			this.Label9.Location = new System.Drawing.Point(25, 103);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(131, 29);
			this.Label9.Text = "Read Channel";
			//
			//Panel1
			//
			this.Panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.Panel1.Controls.Add(this.btnClose);
			this.Panel1.Controls.Add(this.btnOpen);
			this.Panel1.Controls.Add(this.txtBuadRate);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.txtAddress);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.cmbPort);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Location = new System.Drawing.Point(14, 16);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(320, 321);
			//
			//btnClose
			//
			this.btnClose.Enabled = false;
			this.btnClose.Font = new System.Drawing.Font("Tahoma", 14F);
			this.btnClose.Location = new System.Drawing.Point(155, 251);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(116, 34);
			this.btnClose.TabIndex = 12;
			this.btnClose.Text = "Close COM";
			//
			//btnOpen
			//
			this.btnOpen.Font = new System.Drawing.Font("Tahoma", 14F);
			this.btnOpen.Location = new System.Drawing.Point(20, 251);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(116, 34);
			this.btnOpen.TabIndex = 11;
			this.btnOpen.Text = "Open COM";
			//
			//txtBuadRate
			//
			this.txtBuadRate.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.txtBuadRate.Location = new System.Drawing.Point(128, 206);
			this.txtBuadRate.Name = "txtBuadRate";
			this.txtBuadRate.Size = new System.Drawing.Size(125, 32);
			this.txtBuadRate.TabIndex = 10;
			this.txtBuadRate.Text = "38400";
			//
			//Label5
			//
			this.Label5.Font = new System.Drawing.Font("Tahoma", 14F);
			this.Label5.Location = new System.Drawing.Point(20, 206);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(98, 29);
			this.Label5.Text = "Buad Rate";
			//
			//txtAddress
			//
			this.txtAddress.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.txtAddress.Location = new System.Drawing.Point(128, 161);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(125, 32);
			this.txtAddress.TabIndex = 7;
			this.txtAddress.Text = "01";
			//
			//Label4
			//
			this.Label4.Font = new System.Drawing.Font("Tahoma", 14F);
			this.Label4.Location = new System.Drawing.Point(20, 164);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(98, 29);
			this.Label4.Text = "Address";
			//
			//Label3
			//
			this.Label3.Font = new System.Drawing.Font("Tahoma", 14F);
			this.Label3.Location = new System.Drawing.Point(20, 110);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(98, 29);
			this.Label3.Text = "COM Port";
			//
			//cmbPort
			//
			this.cmbPort.Font = new System.Drawing.Font("Tahoma", 14F);
			this.cmbPort.Items.Add("0");
			this.cmbPort.Items.Add("1");
			this.cmbPort.Items.Add("2");
			this.cmbPort.Items.Add("3");
			this.cmbPort.Items.Add("4");
			this.cmbPort.Items.Add("5");
			this.cmbPort.Location = new System.Drawing.Point(128, 110);
			this.cmbPort.Name = "cmbPort";
			this.cmbPort.Size = new System.Drawing.Size(125, 29);
			this.cmbPort.TabIndex = 3;
			//
			//Label2
			//
			this.Label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.Label2.Location = new System.Drawing.Point(104, 24);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(181, 67);
			this.Label2.Text = "Select com port and input address, baud rate to open com port";
			//
			//Label1
			//
			this.Label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.Label1.Location = new System.Drawing.Point(20, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(78, 32);
			this.Label1.Text = "Step 1:";
			//
			//textBox2
			//
			this.textBox2.Location = new System.Drawing.Point(14, 346);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox2.Size = new System.Drawing.Size(715, 187);
			this.textBox2.TabIndex = 8;
			this.textBox2.Text = resources.GetString("textBox2.Text");
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(734, 540);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "Form1";
			this.Text = "7k_di_cnt";
			this.Panel2.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		internal virtual System.Windows.Forms.Panel Panel2 {
			[DebuggerNonUserCode()]
			get { return _Panel2; }
			// Synchronized setters lock on the form instance, so concurrent assignments to any of
			// these properties run one at a time.
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Panel2 = value; }
		}
		internal virtual System.Windows.Forms.Label Label6 {
			[DebuggerNonUserCode()]
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label6 = value; }
		}
		internal virtual System.Windows.Forms.TextBox txtChannel {
			[DebuggerNonUserCode()]
			get { return _txtChannel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _txtChannel = value; }
		}
		internal virtual System.Windows.Forms.Label Label7 {
			[DebuggerNonUserCode()]
			get { return _Label7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label7 = value; }
		}
		internal virtual System.Windows.Forms.Label Label9 {
			[DebuggerNonUserCode()]
			get { return _Label9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label9 = value; }
		}
		internal virtual System.Windows.Forms.Panel Panel1 {
			[DebuggerNonUserCode()]
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Panel1 = value; }
		}
		internal virtual System.Windows.Forms.Button btnClose {
			[DebuggerNonUserCode()]
			get { return _btnClose; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				// Detaching from the old button before swapping keeps exactly one btnClose_Click
				// subscription; assigning a new Button moves the handler rather than adding a
				// second one, and assigning null just unhooks it.
				EventHandler handler = btnClose_Click;
				if (_btnClose != null) {
					_btnClose.Click -= handler;
				}
				_btnClose = value;
				if (_btnClose != null) {
					_btnClose.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnOpen {
			[DebuggerNonUserCode()]
			get { return _btnOpen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				// Same swap pattern as btnClose: the assignment in InitializeComponent is what
				// attaches btnOpen_Click in the first place.
				EventHandler handler = btnOpen_Click;
				if (_btnOpen != null) {
					_btnOpen.Click -= handler;
				}
				_btnOpen = value;
				if (_btnOpen != null) {
					_btnOpen.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.TextBox txtBuadRate {
			[DebuggerNonUserCode()]
			get { return _txtBuadRate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _txtBuadRate = value; }
		}
		internal virtual System.Windows.Forms.Label Label5 {
			[DebuggerNonUserCode()]
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label5 = value; }
		}
		internal virtual System.Windows.Forms.TextBox txtAddress {
			[DebuggerNonUserCode()]
			get { return _txtAddress; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _txtAddress = value; }
		}
		internal virtual System.Windows.Forms.Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label4 = value; }
		}
		internal virtual System.Windows.Forms.Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label3 = value; }
		}
		internal virtual System.Windows.Forms.ComboBox cmbPort {
			[DebuggerNonUserCode()]
			get { return _cmbPort; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _cmbPort = value; }
		}
		internal virtual System.Windows.Forms.Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label2 = value; }
		}
		internal virtual System.Windows.Forms.Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label1 = value; }
		}
		/// <summary>
		/// Holds the text box labelled "Current Counter Channel" (default "1"), which the handlers
		/// pass as the counter-channel argument.
		/// </summary>
		private System.Windows.Forms.TextBox _txtDICNTChannel;

		private System.Windows.Forms.TextBox txtDICNTChannel {
			[DebuggerNonUserCode()]
			get { return _txtDICNTChannel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _txtDICNTChannel = value; }
		}
		private System.Windows.Forms.Label _label11;

		private System.Windows.Forms.Label label11 {
			[DebuggerNonUserCode()]
			get { return _label11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _label11 = value; }
		}
		private System.Windows.Forms.Button _button3;

		private System.Windows.Forms.Button button3 {
			[DebuggerNonUserCode()]
			get { return _button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				// The Clear button handler is wired here, so button3_Click runs only because
				// InitializeComponent assigns button3 through this setter.
				EventHandler handler = button3_Click;
				if (_button3 != null) {
					_button3.Click -= handler;
				}
				_button3 = value;
				if (_button3 != null) {
					_button3.Click += handler;
				}
			}
		}
		/// <summary>
		/// textBox1 is the output box: the read handlers write the counter value here and the clear
		/// handlers empty it.
		/// </summary>
		private System.Windows.Forms.TextBox _textBox1;

		private System.Windows.Forms.TextBox textBox1 {
			[DebuggerNonUserCode()]
			get { return _textBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _textBox1 = value; }
		}
		private System.Windows.Forms.Button _button2;

		private System.Windows.Forms.Button button2 {
			[DebuggerNonUserCode()]
			get { return _button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				// Attaches button2_Click ("Read DI Counter").
				EventHandler handler = button2_Click;
				if (_button2 != null) {
					_button2.Click -= handler;
				}
				_button2 = value;
				if (_button2 != null) {
					_button2.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Label _Label10;

		private System.Windows.Forms.Label Label10 {
			[DebuggerNonUserCode()]
			get { return _Label10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label10 = value; }
		}
		private System.Windows.Forms.Button _Button1;

		private System.Windows.Forms.Button Button1 {
			[DebuggerNonUserCode()]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				// Attaches Button1_Click ("Clear_MF").
				EventHandler handler = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Button _Button4;

		private System.Windows.Forms.Button Button4 {
			[DebuggerNonUserCode()]
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				// Attaches Button4_Click ("Read DI Counter_MF").
				EventHandler handler = Button4_Click;
				if (_Button4 != null) {
					_Button4.Click -= handler;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += handler;
				}
			}
		}
		private System.Windows.Forms.TextBox _textBox2;

		private System.Windows.Forms.TextBox textBox2 {
			[DebuggerNonUserCode()]
			get { return _textBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _textBox2 = value; }
		}
#region 分析器程式碼（除了設計工具外不要使用）

		[DebuggerNonUserCode()]
		public Form1()
		{
			//這個呼叫為設計工具所必須。
			InitializeComponent();
		}

		public static void Main()
		{
			// Runs the message loop on the form instance held by My.MyProject.Forms rather than on
			// a form constructed here.
			Application.Run(My.MyProject.Forms.Form1);
		}

		#endregion

		/// <summary>
		/// Serial port handle from PACNET.UART.Open; IntPtr.Zero means no port is open, and both
		/// Dispose and btnOpen_Click rely on that meaning.
		/// </summary>
		private IntPtr hPort;


		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			// The open string joins the combo text and the baud text, for example port "1" and
			// baud "38400" give "COM1,38400".
			hPort = PACNET.UART.Open("COM" + cmbPort.Text + "," + txtBuadRate.Text);
			// A zero handle means the open failed; the error is shown and the buttons stay as they
			// were, so the user can correct the inputs and try again.
			if (hPort == IntPtr.Zero)
			{
				uint lastError = PACNET.ErrHandling.GetLastError();
				// The error code is cast to PACNET.ErrCode for its name, and the same value is
				// printed in hex, so 255 appears as "0xFF"; a code with no enum member prints as
				// its decimal number.
				MessageBox.Show(((PACNET.ErrCode)lastError).ToString() + "\nError Code: 0x" + lastError.ToString("X"));
				return;
			}
			// Disabling Open while a handle is held prevents a second open from overwriting hPort
			// and leaving the first handle unclosed.
			btnOpen.Enabled = false;
			btnClose.Enabled = true;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Resets hPort after closing so that Dispose does not close the same handle again.
			PACNET.UART.Close(hPort);
			hPort = IntPtr.Zero;
			btnOpen.Enabled = true;
			btnClose.Enabled = false;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			int address;
			int ch;

			int DICNTch;
			uint value = 0;

			// Conversions.ToInteger turns the default "01" into 1 and throws on non-numeric text;
			// nothing in this handler catches that exception.
			address = Conversions.ToInteger(txtAddress.Text);
			ch = Conversions.ToInteger(txtChannel.Text);
			DICNTch = Conversions.ToInteger(txtDICNTChannel.Text);

            // DICNTch (the "Current Counter Channel" box) is passed before ch (the "Read Channel"
            // box); with the defaults this becomes address 1, counter channel 1, channel 16.
            bool bRet = PACNET.PAC_IO.ReadDICNT(hPort, PACNET.PAC_IO.PAC_REMOTE_IO(address), DICNTch, ch, ref value);
			if (!bRet)
			{
				uint lastError = PACNET.ErrHandling.GetLastError();
				MessageBox.Show(((PACNET.ErrCode)lastError).ToString() + "\nError Code: 0x" + lastError.ToString("X"));

			}
			else
			{
				// value is shown only on success; it stays 0 when the call fails.
				textBox1.Text = value.ToString();
			}

		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			int address;
			int ch;

			int DICNTch;

			address = Conversions.ToInteger(txtAddress.Text);
			ch = Conversions.ToInteger(txtChannel.Text);
			DICNTch = Conversions.ToInteger(txtDICNTChannel.Text);

            // Takes the same address and channel arguments as button2_Click but resets the counter
            // instead of reading it.
            bool bRet = PACNET.PAC_IO.ClearDICNT(hPort, PACNET.PAC_IO.PAC_REMOTE_IO(address), DICNTch, ch);
			if (!bRet)
			{
				uint lastError = PACNET.ErrHandling.GetLastError();
				MessageBox.Show(((PACNET.ErrCode)lastError).ToString() + "\nError Code: 0x" + lastError.ToString("X"));

			}
			else
			{
				// Emptying the output box shows that the counter was cleared rather than
				// displaying a stale reading.
				textBox1.Text = "";
			}

		}

		private void Button4_Click(object sender, System.EventArgs e)
		{
			int address;
			int ch;

			int DICNTch;
			uint value = 0;

			address = Conversions.ToInteger(txtAddress.Text);
			ch = Conversions.ToInteger(txtChannel.Text);
			DICNTch = Conversions.ToInteger(txtDICNTChannel.Text);

            // Parses its inputs the same way as button2_Click and calls the _MF read instead,
            // writing into the same output box.
            bool bRet = PACNET.PAC_IO.ReadDICNT_MF(hPort, PACNET.PAC_IO.PAC_REMOTE_IO(address), DICNTch, ch, ref value);
			if (!bRet)
			{
				uint lastError = PACNET.ErrHandling.GetLastError();
				MessageBox.Show(((PACNET.ErrCode)lastError).ToString() + "\nError Code: 0x" + lastError.ToString("X"));

			}
			else
			{
				textBox1.Text = value.ToString();
			}

		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			int address;
			int ch;

			int DICNTch;

			address = Conversions.ToInteger(txtAddress.Text);
			ch = Conversions.ToInteger(txtChannel.Text);
			DICNTch = Conversions.ToInteger(txtDICNTChannel.Text);

            // The _MF counterpart of the clear in button3_Click, using the same argument order,
            // error display, and output reset.
            bool bRet = PACNET.PAC_IO.ClearDICNT_MF(hPort, PACNET.PAC_IO.PAC_REMOTE_IO(address), DICNTch, ch);
			if (!bRet)
			{
				uint lastError = PACNET.ErrHandling.GetLastError();
				MessageBox.Show(((PACNET.ErrCode)lastError).ToString() + "\nError Code: 0x" + lastError.ToString("X"));

			}
			else
			{
				textBox1.Text = "";
			}

		}
	}
}
