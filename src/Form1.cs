/*
 * Shows a window where two numbers typed as text are added by splitting them into groups of k
 * digits, with k read from a small box that starts at 4. Each Button property hooks its Click
 * handler whenever a button is assigned, so InitializeComponent creating the buttons is what
 * connects them. Button1_Click checks k, calls Module1.FPL and writes either its result or an
 * error message to the third box. Main runs the form until it closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;

namespace TabaichoKasan
{
	public class Form1 : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 指定されたオブジェクトを廃棄します。
		/// </summary>
		/// <param name="disposing">マネージ リソースを廃棄する場合は true、破棄しない場合は false。</param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when something has created it, so a form with no
			// designer components still disposes cleanly.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}
			set
			{
				_Label1 = value;
			
			}
		}

		private System.Windows.Forms.TextBox _TextBox1;

		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}
			set
			{
				_TextBox1 = value;
				
			}
		}

		private System.Windows.Forms.Label _Label2;

		internal virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}
			set
			{
				_Label2 = value;
			
			}
		}

		private System.Windows.Forms.TextBox _TextBox2;

		internal virtual System.Windows.Forms.TextBox TextBox2
		{
			get
			{
				return _TextBox2;
			}
			set
			{
				_TextBox2 = value;
				
			}
		}

		private System.Windows.Forms.TextBox _TextBox3;

		internal virtual System.Windows.Forms.TextBox TextBox3
		{
			get
			{
				return _TextBox3;
			}
			set
			{
				_TextBox3 = value;
				
			}
		}

		private System.Windows.Forms.Label _Label3;

		internal virtual System.Windows.Forms.Label Label3
		{
			get
			{
				return _Label3;
			}
			set
			{
				_Label3 = value;
			
			}
		}

		private System.Windows.Forms.Button _Button1;

		internal virtual System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}
			set
			{
				// Removing the handler from the previous button first means a reassigned button
				// stops calling Button1_Click and the handler is never attached twice.
				if (_Button1 != null)
				{
					_Button1.Click -= new EventHandler(Button1_Click);
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += new EventHandler(Button1_Click);
				}
			}
		}

		private System.Windows.Forms.Button _Button2;

		internal virtual System.Windows.Forms.Button Button2
		{
			get
			{
				return _Button2;
			}
			set
			{
				if (_Button2 != null)
				{
					_Button2.Click -= new EventHandler(Button2_Click);
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += new EventHandler(Button2_Click);
				}
			}
		}

		private System.Windows.Forms.TextBox _TextBox4;

		internal virtual System.Windows.Forms.TextBox TextBox4
		{
			get
			{
				return _TextBox4;
			}
			set
			{
				_TextBox4 = value;
			
			}
		}

		private System.Windows.Forms.Label _Label4;

		internal virtual System.Windows.Forms.Label Label4
		{
			get
			{
				return _Label4;
			}
			set
			{
				_Label4 = value;
				
			}
		}

		private System.Windows.Forms.Label _Label5;

		internal virtual System.Windows.Forms.Label Label5
		{
			get
			{
				return _Label5;
			}
			set
			{
				_Label5 = value;
				
			}
		}



		[STAThread]
		public static void Main()
		{
			// Application.Run blocks here until the form closes.
			Application.Run(new Form1());
		}

		[DebuggerStepThrough()]private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Label1.Location = new System.Drawing.Point(40, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(484, 24);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "多倍長計算　加算編";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(112, 40);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(424, 22);
			this.TextBox1.TabIndex = 1;
			this.TextBox1.Text = "";
			this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(56, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(56, 24);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "str1";
			//
			//TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(112, 96);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(424, 22);
			this.TextBox2.TabIndex = 1;
			this.TextBox2.Text = "";
			this.TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(56, 96);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(56, 24);
			this.Label3.TabIndex = 3;
			this.Label3.Text = "str2";
			//
			//TextBox3
			//
			this.TextBox3.Location = new System.Drawing.Point(112, 160);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(424, 22);
			this.TextBox3.TabIndex = 1;
			this.TextBox3.Text = "";
			this.TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(56, 160);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(56, 24);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "str3";
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(272, 200);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(112, 56);
			this.Button1.TabIndex = 4;
			this.Button1.Text = "str1+str2";
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(432, 200);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(104, 56);
			this.Button2.TabIndex = 5;
			this.Button2.Text = "閉じる";
			//
			//TextBox4
			//
			this.TextBox4.Location = new System.Drawing.Point(112, 208);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new System.Drawing.Size(40, 22);
			this.TextBox4.TabIndex = 6;
			this.TextBox4.Text = "4";
			this.TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label5
			//
			this.Label5.Location = new System.Drawing.Point(56, 208);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(32, 24);
			this.Label5.TabIndex = 7;
			this.Label5.Text = "K";
			//
			//Form1
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(576, 268);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.TextBox4);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.Label4);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}


		public Form1()
		{


			// This must run before any click, because the handlers read the text boxes it creates.
			InitializeComponent();
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			// Closing this main form ends Application.Run in Main, which ends the program.
			this.Close();
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{

			//多倍長加算

			string str1, str2;
			int dw1;
			short k;

			str1 = this.TextBox1.Text;
			str2 = this.TextBox2.Text;

			// Val reads the leading number of the text, so "4x" gives 4 and an empty box gives 0.
			// The checked cast throws if the rounded value does not fit in an int.
			dw1 = checked((int)System.Math.Round(Conversion.Val(this.TextBox4.Text)));
			// Groups are capped at six digits so that two groups plus a carry stay far inside int.
			if (dw1 > 6)
			{
				// Errors are shown in the result box, and the return skips the call to FPL.
				this.TextBox3.Text = "k が大きすぎます";
				return;
			}
			// FPL divides by k, so an empty, zero or negative k is refused too.
			if (dw1 < 1)
			{
				this.TextBox3.Text = "k が小さすぎます";
				return;
			}
			// dw1 is between 1 and 6 here, so this checked cast cannot overflow.
			k = checked((short)dw1);

			// For example, "9999" plus "1" with k 4 gives a group sum of 10000, which leaves 0000
			// and carries 1, so the result is "10000".
			this.TextBox3.Text = Module1.FPL(ref str1, ref str2, ref k);

		}
	}

}
