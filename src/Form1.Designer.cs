using System;
using System.Drawing;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Out_of_Office_Changer
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonGo = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.textOOO = new System.Windows.Forms.TextBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnDisable = new System.Windows.Forms.Button();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.textDomain = new System.Windows.Forms.TextBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Button2 = new System.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGo
            // 
            this.buttonGo.Location = new System.Drawing.Point(19, 321);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(75, 23);
            this.buttonGo.TabIndex = 5;
            this.buttonGo.Text = "Set";
            this.buttonGo.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(16, 43);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(92, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Exchange Server:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(18, 83);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(101, 13);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Mailbox (username):";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(16, 125);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(115, 13);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "Out of Office message:";
            // 
            // textOOO
            // 
            this.textOOO.Location = new System.Drawing.Point(19, 142);
            this.textOOO.Multiline = true;
            this.textOOO.Name = "textOOO";
            this.textOOO.Size = new System.Drawing.Size(493, 169);
            this.textOOO.TabIndex = 4;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.btnDisable);
            this.Panel1.Controls.Add(this.CheckBox2);
            this.Panel1.Controls.Add(this.ComboBox2);
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.textDomain);
            this.Panel1.Controls.Add(this.Button3);
            this.Panel1.Controls.Add(this.ComboBox1);
            this.Panel1.Controls.Add(this.CheckBox1);
            this.Panel1.Controls.Add(this.textOOO);
            this.Panel1.Controls.Add(this.buttonGo);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Location = new System.Drawing.Point(23, 104);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(533, 358);
            this.Panel1.TabIndex = 0;
            // 
            // btnDisable
            // 
            this.btnDisable.Location = new System.Drawing.Point(100, 321);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(75, 23);
            this.btnDisable.TabIndex = 15;
            this.btnDisable.Text = "Unset";
            this.btnDisable.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Location = new System.Drawing.Point(147, 22);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(168, 17);
            this.CheckBox2.TabIndex = 13;
            this.CheckBox2.Text = "Remember Internal AD name?";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // ComboBox2
            // 
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Location = new System.Drawing.Point(19, 59);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(100, 21);
            this.ComboBox2.TabIndex = 12;
            this.ComboBox2.Text = "Select...";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(16, 3);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(113, 13);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "Internal Domain name:";
            // 
            // textDomain
            // 
            this.textDomain.Location = new System.Drawing.Point(19, 20);
            this.textDomain.Name = "textDomain";
            this.textDomain.Size = new System.Drawing.Size(122, 20);
            this.textDomain.TabIndex = 10;
            this.textDomain.Text = "brinolor.example";
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(201, 99);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 9;
            this.Button3.Text = "Populate list";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] { "Click populate to get user list" });
            this.ComboBox1.Location = new System.Drawing.Point(19, 99);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(176, 21);
            this.ComboBox1.TabIndex = 8;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(125, 61);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(144, 17);
            this.CheckBox1.TabIndex = 2;
            this.CheckBox1.Text = "Remember server name?";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(257, 54);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(289, 16);
            this.Label4.TabIndex = 9;
            this.Label4.Text = "Out of Office Message changer (Exchange 2003)";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(481, 471);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 8;
            this.Button1.Text = "Exit";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.LinkLabel1.Location = new System.Drawing.Point(20, 476);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(68, 13);
            this.LinkLabel1.TabIndex = 6;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Altavo.tech";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(342, 471);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(133, 23);
            this.Button2.TabIndex = 7;
            this.Button2.Text = "Clear saved server name";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(582, 506);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Altavo.tech Out of Office changer";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Button buttonGo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _buttonGo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.buttonGo_Click;
                if (_buttonGo != null)
                {
                    _buttonGo.Click -= handler;
                }

                _buttonGo = value;
                if (_buttonGo != null)
                {
                    _buttonGo.Click += handler;
                }
            }
        }

        private Button _buttonGo;

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label1;

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label3;

        internal virtual TextBox textOOO
        {
            [DebuggerNonUserCode()]
            get
            {
                return _textOOO;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _textOOO = value;
            }
        }

        private TextBox _textOOO;

        internal virtual Panel Panel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Panel1 = value;
            }
        }

        private Panel _Panel1;

        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _CheckBox1 = value;
            }
        }

        private CheckBox _CheckBox1;

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        private Label _Label4;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += handler;
                }
            }
        }

        private Button _Button1;

        internal virtual LinkLabel LinkLabel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LinkLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                LinkLabelLinkClickedEventHandler handler = this.LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= handler;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += handler;
                }
            }
        }

        private LinkLabel _LinkLabel1;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += handler;
                }
            }
        }

        private Button _Button2;

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged -= handler;
                }

                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged += handler;
                }
            }
        }

        private ComboBox _ComboBox1;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= handler;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += handler;
                }
            }
        }

        private Button _Button3;

        internal virtual TextBox textDomain
        {
            [DebuggerNonUserCode()]
            get
            {
                return _textDomain;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _textDomain = value;
            }
        }

        private TextBox _textDomain;

        internal virtual Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        private Label _Label6;

        internal virtual ComboBox ComboBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox2 = value;
            }
        }

        private ComboBox _ComboBox2;

        internal virtual CheckBox CheckBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _CheckBox2 = value;
            }
        }

        private CheckBox _CheckBox2;

        internal virtual Button btnDisable
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnDisable;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = this.btnDisable_Click;
                if (_btnDisable != null)
                {
                    _btnDisable.Click -= handler;
                }

                _btnDisable = value;
                if (_btnDisable != null)
                {
                    _btnDisable.Click += handler;
                }
            }
        }

        private Button _btnDisable;
    }
}
