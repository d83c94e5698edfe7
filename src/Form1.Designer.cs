using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace EX012
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
        private System.Windows.Forms.TextBox _TextBox1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox2")]
        private System.Windows.Forms.TextBox _TextBox2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox3")]
        private System.Windows.Forms.TextBox _TextBox3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
        private System.Windows.Forms.Label _Label4;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
        private System.Windows.Forms.Button _Button3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
        private System.Windows.Forms.Label _Label5;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label _Label6;
        private object ScreenHeight;
        private object ScreenWidth;
        private int Count;

        public Form1()
        {
            Load += Form1_Load;
            FormClosed += Form1_FormClosed;
            ScreenHeight = Screen.PrimaryScreen.Bounds.Height;
            ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("新細明體", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)136));
            this.Label1.Location = new System.Drawing.Point(2, 10);
            this.Label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(47, 19);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "碼表";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(61, 5);
            this.TextBox1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(111, 30);
            this.TextBox1.TabIndex = 1;
            this.TextBox1.Text = "0";
            this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(281, 5);
            this.TextBox2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(184, 30);
            this.TextBox2.TabIndex = 3;
            this.TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("新細明體", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)136));
            this.Label2.Location = new System.Drawing.Point(184, 10);
            this.Label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(85, 19);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "現在時間";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label3.Location = new System.Drawing.Point(6, 41);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(166, 36);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "等待中....";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(281, 43);
            this.TextBox3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(184, 30);
            this.TextBox3.TabIndex = 6;
            this.TextBox3.Text = "180";
            this.TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("新細明體", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)136));
            this.Label4.Location = new System.Drawing.Point(184, 46);
            this.Label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(85, 19);
            this.Label4.TabIndex = 5;
            this.Label4.Text = "預定時間";
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Button1.Location = new System.Drawing.Point(6, 82);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(146, 35);
            this.Button1.TabIndex = 7;
            this.Button1.Text = "啟 動";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // Button2
            // 
            this.Button2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Button2.Location = new System.Drawing.Point(162, 82);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(146, 35);
            this.Button2.TabIndex = 8;
            this.Button2.Text = "暫 停";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // Button3
            // 
            this.Button3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Button3.Location = new System.Drawing.Point(318, 82);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(146, 35);
            this.Button3.TabIndex = 9;
            this.Button3.Text = "歸 零";
            this.Button3.UseVisualStyleBackColor = false;
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.ForeColor = System.Drawing.Color.Red;
            this.Label5.Location = new System.Drawing.Point(6, 121);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(241, 23);
            this.Label5.TabIndex = 10;
            this.Label5.Text = "範例科大機械系□年□班";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.ForeColor = System.Drawing.Color.Blue;
            this.Label6.Location = new System.Drawing.Point(238, 141);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(227, 23);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "000000XX王小明 製作";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11.0f, 19.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 168);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.Font = new System.Drawing.Font("新細明體", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)136));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "Form1";
            this.Text = "計時器與跑馬燈";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button1_Click;
                if (_Button1 is object)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button2_Click;
                if (_Button2 is object)
                {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 is object)
                {
                    _Button2.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button3_Click;
                if (_Button3 is object)
                {
                    _Button3.Click -= handler;
                }

                _Button3 = value;
                if (_Button3 is object)
                {
                    _Button3.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Timer1_Tick;
                if (_Timer1 is object)
                {
                    _Timer1.Tick -= handler;
                }

                _Timer1 = value;
                if (_Timer1 is object)
                {
                    _Timer1.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Count = checked(Count + 1);
            TextBox1.Text = Conversion.Str(Count);
            TextBox2.Text = Conversions.ToString(DateAndTime.TimeOfDay);
            if (Count == Conversion.Val(TextBox3.Text))
            {
                Label3.BackColor = Color.Red;
                Label3.Text = "預約程式啟動";
                Interaction.Shell("Notepad.exe", AppWinStyle.NormalFocus);
            }

            Label5.Left = checked(Label5.Left - 10);
            if (Label5.Left < checked(0 - Label5.Width))
                Label5.Left = Width;
            Label6.Left = checked(Label6.Left + 20);
            if (Label6.Left > Width)
                Label6.Left = checked(0 - Label6.Width);
            Top = checked(Top + 10);
            if (Operators.ConditionalCompareObjectGreater(Top, ScreenHeight, false))
                Top = checked(0 - Height);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Timer1.Enabled = true;
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "0";
            Count = 0;
            Label3.Text = "等待中....";
            Label3.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            int size;
            int step = 1;
            size = Height;
            do
            {
                size = checked(size - step);
                Height = size;
                Top = Conversions.ToInteger(Operators.DivideObject(Operators.SubtractObject(ScreenHeight, Height), 2));
            }
            while (size > 10);
            size = Width;
            do
            {
                size = checked(size + step);
                Width = size;
                Left = Conversions.ToInteger(Operators.DivideObject(Operators.SubtractObject(ScreenWidth, Width), 2));
                step = checked(step + 1);
            }
            while (Operators.ConditionalCompareObjectLess(size, ScreenWidth, false));
            ProjectData.EndApp();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Top = Conversions.ToInteger(Operators.DivideObject(Operators.SubtractObject(ScreenHeight, Height), 2));
            Left = Conversions.ToInteger(Operators.DivideObject(Operators.SubtractObject(ScreenWidth, Width), 2));
            TextBox2.Text = Conversions.ToString(DateAndTime.TimeOfDay);
            TextBox3.Text = "180";
        }
    }
}
