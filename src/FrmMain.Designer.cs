using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WCASH_Editor
{
    [DesignerGenerated()]
    public partial class FrmMain : Form
    {
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            MenuStrip1 = new MenuStrip();
            MenuToolStripMenuItem = new ToolStripMenuItem();
            CerrarToolStripMenuItem = new ToolStripMenuItem();
            AyudaToolStripMenuItem = new ToolStripMenuItem();
            SobreToolStripMenuItem = new ToolStripMenuItem();
            PictureBox1 = new PictureBox();
            Label1 = new Label();
            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            GroupBox2 = new GroupBox();
            TextBox2 = new TextBox();
            Label4 = new Label();
            GroupBox1 = new GroupBox();
            ComboBox1 = new ComboBox();
            TextBox1 = new TextBox();
            Button1 = new Button();
            Label3 = new Label();
            Label2 = new Label();
            TabPage2 = new TabPage();
            GroupBox3 = new GroupBox();
            TextBox3 = new TextBox();
            Label5 = new Label();
            GroupBox4 = new GroupBox();
            ComboBox2 = new ComboBox();
            TextBox4 = new TextBox();
            Button2 = new Button();
            Label6 = new Label();
            Label7 = new Label();
            TabPage3 = new TabPage();
            GroupBox5 = new GroupBox();
            TextBox5 = new TextBox();
            Label8 = new Label();
            GroupBox6 = new GroupBox();
            ComboBox3 = new ComboBox();
            TextBox6 = new TextBox();
            Button3 = new Button();
            Label9 = new Label();
            Label10 = new Label();
            StatusStrip1 = new StatusStrip();
            ToolStripStatusLabel1 = new ToolStripStatusLabel();
            ToolStripStatusLabel2 = new ToolStripStatusLabel();
            MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox1.SuspendLayout();
            TabPage2.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox4.SuspendLayout();
            TabPage3.SuspendLayout();
            GroupBox5.SuspendLayout();
            GroupBox6.SuspendLayout();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // MenuStrip1
            // 
            MenuStrip1.BackColor = SystemColors.ControlLight;
            MenuStrip1.Items.AddRange(new ToolStripItem[] { MenuToolStripMenuItem, AyudaToolStripMenuItem });
            MenuStrip1.Location = new Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new Size(305, 24);
            MenuStrip1.TabIndex = 1;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // MenuToolStripMenuItem
            // 
            MenuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { CerrarToolStripMenuItem });
            MenuToolStripMenuItem.Name = "MenuToolStripMenuItem";
            MenuToolStripMenuItem.Size = new Size(45, 20);
            MenuToolStripMenuItem.Text = "Menu";
            // 
            // CerrarToolStripMenuItem
            // 
            CerrarToolStripMenuItem.Name = "CerrarToolStripMenuItem";
            CerrarToolStripMenuItem.Size = new Size(116, 22);
            CerrarToolStripMenuItem.Text = "Cerrar";
            // 
            // AyudaToolStripMenuItem
            // 
            AyudaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { SobreToolStripMenuItem });
            AyudaToolStripMenuItem.Name = "AyudaToolStripMenuItem";
            AyudaToolStripMenuItem.Size = new Size(50, 20);
            AyudaToolStripMenuItem.Text = "Ayuda";
            // 
            // SobreToolStripMenuItem
            // 
            SobreToolStripMenuItem.Name = "SobreToolStripMenuItem";
            SobreToolStripMenuItem.Size = new Size(129, 22);
            SobreToolStripMenuItem.Text = "Sobre....";
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = Color.Black;
            PictureBox1.Location = new Point(0, 26);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(305, 60);
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.Black;
            Label1.BorderStyle = BorderStyle.FixedSingle;
            Label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Label1.ForeColor = Color.White;
            Label1.Location = new Point(32, 44);
            Label1.Name = "Label1";
            Label1.Size = new Size(241, 26);
            Label1.TabIndex = 3;
            Label1.Text = "CashPoint Editor Beta v2";
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Location = new Point(9, 102);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(290, 299);
            TabControl1.TabIndex = 4;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(GroupBox2);
            TabPage1.Controls.Add(GroupBox1);
            TabPage1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TabPage1.Location = new Point(4, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(282, 273);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Editor CashPoints";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(TextBox2);
            GroupBox2.Controls.Add(Label4);
            GroupBox2.Location = new Point(19, 158);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(244, 99);
            GroupBox2.TabIndex = 1;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Buscar Cuenta";
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(92, 44);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(121, 22);
            TextBox2.TabIndex = 9;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(33, 47);
            Label4.Name = "Label4";
            Label4.Size = new Size(53, 16);
            Label4.TabIndex = 8;
            Label4.Text = "Cuenta:";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(ComboBox1);
            GroupBox1.Controls.Add(TextBox1);
            GroupBox1.Controls.Add(Button1);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Location = new Point(19, 18);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(244, 134);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Editar Puntos";
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(103, 31);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(121, 24);
            ComboBox1.TabIndex = 8;
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(103, 61);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(121, 22);
            TextBox1.TabIndex = 7;
            TextBox1.Text = "0";
            // 
            // Button1
            // 
            Button1.Location = new Point(20, 92);
            Button1.Name = "Button1";
            Button1.Size = new Size(204, 23);
            Button1.TabIndex = 6;
            Button1.Text = "Editar";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(17, 64);
            Label3.Name = "Label3";
            Label3.Size = new Size(82, 16);
            Label3.TabIndex = 4;
            Label3.Text = "Cash Points:";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(46, 34);
            Label2.Name = "Label2";
            Label2.Size = new Size(53, 16);
            Label2.TabIndex = 3;
            Label2.Text = "Cuenta:";
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(GroupBox3);
            TabPage2.Controls.Add(GroupBox4);
            TabPage2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TabPage2.Location = new Point(4, 22);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(3);
            TabPage2.Size = new Size(282, 273);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Editor WCoins";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(TextBox3);
            GroupBox3.Controls.Add(Label5);
            GroupBox3.Location = new Point(19, 157);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(244, 99);
            GroupBox3.TabIndex = 3;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Buscar Cuenta";
            // 
            // TextBox3
            // 
            TextBox3.Location = new Point(92, 44);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(121, 22);
            TextBox3.TabIndex = 9;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new Point(33, 47);
            Label5.Name = "Label5";
            Label5.Size = new Size(53, 16);
            Label5.TabIndex = 8;
            Label5.Text = "Cuenta:";
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(ComboBox2);
            GroupBox4.Controls.Add(TextBox4);
            GroupBox4.Controls.Add(Button2);
            GroupBox4.Controls.Add(Label6);
            GroupBox4.Controls.Add(Label7);
            GroupBox4.Location = new Point(19, 17);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(244, 134);
            GroupBox4.TabIndex = 2;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "Editar Puntos";
            // 
            // ComboBox2
            // 
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Location = new Point(93, 31);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(121, 24);
            ComboBox2.TabIndex = 8;
            // 
            // TextBox4
            // 
            TextBox4.Location = new Point(93, 61);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(121, 22);
            TextBox4.TabIndex = 7;
            TextBox4.Text = "0";
            // 
            // Button2
            // 
            Button2.Location = new Point(32, 92);
            Button2.Name = "Button2";
            Button2.Size = new Size(182, 23);
            Button2.TabIndex = 6;
            Button2.Text = "Editar";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(29, 64);
            Label6.Name = "Label6";
            Label6.Size = new Size(58, 16);
            Label6.TabIndex = 4;
            Label6.Text = "WCoins:";
            Label6.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(36, 34);
            Label7.Name = "Label7";
            Label7.Size = new Size(53, 16);
            Label7.TabIndex = 3;
            Label7.Text = "Cuenta:";
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(GroupBox5);
            TabPage3.Controls.Add(GroupBox6);
            TabPage3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TabPage3.Location = new Point(4, 22);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new Size(282, 273);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "Editor GoblinPoints";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            GroupBox5.Controls.Add(TextBox5);
            GroupBox5.Controls.Add(Label8);
            GroupBox5.Location = new Point(19, 157);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(244, 99);
            GroupBox5.TabIndex = 5;
            GroupBox5.TabStop = false;
            GroupBox5.Text = "Buscar Cuenta";
            // 
            // TextBox5
            // 
            TextBox5.Location = new Point(92, 44);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(121, 22);
            TextBox5.TabIndex = 9;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new Point(33, 47);
            Label8.Name = "Label8";
            Label8.Size = new Size(53, 16);
            Label8.TabIndex = 8;
            Label8.Text = "Cuenta:";
            // 
            // GroupBox6
            // 
            GroupBox6.Controls.Add(ComboBox3);
            GroupBox6.Controls.Add(TextBox6);
            GroupBox6.Controls.Add(Button3);
            GroupBox6.Controls.Add(Label9);
            GroupBox6.Controls.Add(Label10);
            GroupBox6.Location = new Point(19, 17);
            GroupBox6.Name = "GroupBox6";
            GroupBox6.Size = new Size(244, 134);
            GroupBox6.TabIndex = 4;
            GroupBox6.TabStop = false;
            GroupBox6.Text = "Editar Puntos";
            // 
            // ComboBox3
            // 
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Location = new Point(103, 31);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new Size(121, 24);
            ComboBox3.TabIndex = 8;
            // 
            // TextBox6
            // 
            TextBox6.Location = new Point(103, 61);
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new Size(121, 22);
            TextBox6.TabIndex = 7;
            TextBox6.Text = "0";
            // 
            // Button3
            // 
            Button3.Location = new Point(20, 92);
            Button3.Name = "Button3";
            Button3.Size = new Size(204, 23);
            Button3.TabIndex = 6;
            Button3.Text = "Editar";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new Point(13, 64);
            Label9.Name = "Label9";
            Label9.Size = new Size(90, 16);
            Label9.TabIndex = 4;
            Label9.Text = "GoblinPoints :";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new Point(46, 34);
            Label10.Name = "Label10";
            Label10.Size = new Size(56, 16);
            Label10.TabIndex = 3;
            Label10.Text = "Cuenta :";
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new ToolStripItem[] { ToolStripStatusLabel1, ToolStripStatusLabel2 });
            StatusStrip1.Location = new Point(0, 413);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new Size(305, 22);
            StatusStrip1.TabIndex = 5;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            ToolStripStatusLabel1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new Size(51, 17);
            ToolStripStatusLabel1.Text = "Estado:";
            // 
            // ToolStripStatusLabel2
            // 
            ToolStripStatusLabel2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            ToolStripStatusLabel2.Size = new Size(96, 17);
            ToolStripStatusLabel2.Text = "Sin Coneccion!!";
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(305, 435);
            Controls.Add(StatusStrip1);
            Controls.Add(TabControl1);
            Controls.Add(Label1);
            Controls.Add(PictureBox1);
            Controls.Add(MenuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = MenuStrip1;
            Name = "FrmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Credits Editor [ZalsaRia Team]";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            TabPage2.ResumeLayout(false);
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            TabPage3.ResumeLayout(false);
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        // Declaraciones de control
        private global::System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("MenuStrip1")]
        private MenuStrip _MenuStrip1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("MenuToolStripMenuItem")]
        private ToolStripMenuItem _MenuToolStripMenuItem;

        [System.Runtime.CompilerServices.AccessedThroughProperty("CerrarToolStripMenuItem")]
        private ToolStripMenuItem _CerrarToolStripMenuItem;

        [System.Runtime.CompilerServices.AccessedThroughProperty("AyudaToolStripMenuItem")]
        private ToolStripMenuItem _AyudaToolStripMenuItem;

        [System.Runtime.CompilerServices.AccessedThroughProperty("SobreToolStripMenuItem")]
        private ToolStripMenuItem _SobreToolStripMenuItem;

        [System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private Label _Label1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private Button _Button1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private Label _Label3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private Label _Label2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TabPage3")]
        private TabPage _TabPage3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripStatusLabel1")]
        private ToolStripStatusLabel _ToolStripStatusLabel1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripStatusLabel2")]
        private ToolStripStatusLabel _ToolStripStatusLabel2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
        private Label _Label4;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
        private Label _Label5;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox4")]
        private GroupBox _GroupBox4;

        [System.Runtime.CompilerServices.AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
        private Button _Button2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
        private Label _Label6;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
        private Label _Label7;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox5")]
        private GroupBox _GroupBox5;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label8")]
        private Label _Label8;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox6")]
        private GroupBox _GroupBox6;

        [System.Runtime.CompilerServices.AccessedThroughProperty("ComboBox3")]
        private ComboBox _ComboBox3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
        private Button _Button3;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label9")]
        private Label _Label9;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label10")]
        private Label _Label10;

        internal virtual MenuStrip MenuStrip1
        {
            get => _MenuStrip1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _MenuStrip1 = value;
        }

        internal virtual ToolStripMenuItem MenuToolStripMenuItem
        {
            get => _MenuToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _MenuToolStripMenuItem = value;
        }

        internal virtual ToolStripMenuItem CerrarToolStripMenuItem
        {
            get => _CerrarToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = CerrarToolStripMenuItem_Click;
                if (_CerrarToolStripMenuItem != null)
                    _CerrarToolStripMenuItem.Click -= value1;
                _CerrarToolStripMenuItem = value;
                if (_CerrarToolStripMenuItem != null)
                    _CerrarToolStripMenuItem.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem AyudaToolStripMenuItem
        {
            get => _AyudaToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _AyudaToolStripMenuItem = value;
        }

        internal virtual ToolStripMenuItem SobreToolStripMenuItem
        {
            get => _SobreToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = SobreToolStripMenuItem_Click;
                if (_SobreToolStripMenuItem != null)
                    _SobreToolStripMenuItem.Click -= value1;
                _SobreToolStripMenuItem = value;
                if (_SobreToolStripMenuItem != null)
                    _SobreToolStripMenuItem.Click += value1;
            }
        }

        internal virtual PictureBox PictureBox1
        {
            get => _PictureBox1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _PictureBox1 = value;
        }

        internal virtual Label Label1
        {
            get => _Label1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label1 = value;
        }

        internal virtual TabControl TabControl1
        {
            get => _TabControl1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabControl1 = value;
        }

        internal virtual TabPage TabPage1
        {
            get => _TabPage1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabPage1 = value;
        }

        internal virtual GroupBox GroupBox2
        {
            get => _GroupBox2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox2 = value;
        }

        internal virtual GroupBox GroupBox1
        {
            get => _GroupBox1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox1 = value;
        }

        internal virtual ComboBox ComboBox1
        {
            get => _ComboBox1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 != null)
                    _ComboBox1.SelectedIndexChanged -= value1;
                _ComboBox1 = value;
                if (_ComboBox1 != null)
                    _ComboBox1.SelectedIndexChanged += value1;
            }
        }

        internal virtual TextBox TextBox1
        {
            get => _TextBox1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TextBox1_TextChanged;
                if (_TextBox1 != null)
                    _TextBox1.TextChanged -= value1;
                _TextBox1 = value;
                if (_TextBox1 != null)
                    _TextBox1.TextChanged += value1;
            }
        }

        internal virtual Button Button1
        {
            get => _Button1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button1_Click;
                if (_Button1 != null)
                    _Button1.Click -= value1;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += value1;
            }
        }

        internal virtual Label Label3
        {
            get => _Label3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label3 = value;
        }

        internal virtual Label Label2
        {
            get => _Label2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label2 = value;
        }

        internal virtual TabPage TabPage2
        {
            get => _TabPage2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabPage2 = value;
        }

        internal virtual TabPage TabPage3
        {
            get => _TabPage3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabPage3 = value;
        }

        internal virtual StatusStrip StatusStrip1
        {
            get => _StatusStrip1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _StatusStrip1 = value;
        }

        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
        {
            get => _ToolStripStatusLabel1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ToolStripStatusLabel1 = value;
        }

        internal virtual ToolStripStatusLabel ToolStripStatusLabel2
        {
            get => _ToolStripStatusLabel2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ToolStripStatusLabel2 = value;
        }

        internal virtual TextBox TextBox2
        {
            get => _TextBox2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TextBox2_TextChanged;
                if (_TextBox2 != null)
                    _TextBox2.TextChanged -= value1;
                _TextBox2 = value;
                if (_TextBox2 != null)
                    _TextBox2.TextChanged += value1;
            }
        }

        internal virtual Label Label4
        {
            get => _Label4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label4 = value;
        }

        internal virtual GroupBox GroupBox3
        {
            get => _GroupBox3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox3 = value;
        }

        internal virtual TextBox TextBox3
        {
            get => _TextBox3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TextBox3_TextChanged;
                if (_TextBox3 != null)
                    _TextBox3.TextChanged -= value1;
                _TextBox3 = value;
                if (_TextBox3 != null)
                    _TextBox3.TextChanged += value1;
            }
        }

        internal virtual Label Label5
        {
            get => _Label5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label5 = value;
        }

        internal virtual GroupBox GroupBox4
        {
            get => _GroupBox4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox4 = value;
        }

        internal virtual ComboBox ComboBox2
        {
            get => _ComboBox2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ComboBox2_SelectedIndexChanged;
                if (_ComboBox2 != null)
                    _ComboBox2.SelectedIndexChanged -= value1;
                _ComboBox2 = value;
                if (_ComboBox2 != null)
                    _ComboBox2.SelectedIndexChanged += value1;
            }
        }

        internal virtual TextBox TextBox4
        {
            get => _TextBox4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TextBox4_TextChanged;
                if (_TextBox4 != null)
                    _TextBox4.TextChanged -= value1;
                _TextBox4 = value;
                if (_TextBox4 != null)
                    _TextBox4.TextChanged += value1;
            }
        }

        internal virtual Button Button2
        {
            get => _Button2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button2_Click;
                if (_Button2 != null)
                    _Button2.Click -= value1;
                _Button2 = value;
                if (_Button2 != null)
                    _Button2.Click += value1;
            }
        }

        internal virtual Label Label6
        {
            get => _Label6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label6 = value;
        }

        internal virtual Label Label7
        {
            get => _Label7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label7 = value;
        }

        internal virtual GroupBox GroupBox5
        {
            get => _GroupBox5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox5 = value;
        }

        internal virtual TextBox TextBox5
        {
            get => _TextBox5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TextBox5_TextChanged;
                if (_TextBox5 != null)
                    _TextBox5.TextChanged -= value1;
                _TextBox5 = value;
                if (_TextBox5 != null)
                    _TextBox5.TextChanged += value1;
            }
        }

        internal virtual Label Label8
        {
            get => _Label8;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label8 = value;
        }

        internal virtual GroupBox GroupBox6
        {
            get => _GroupBox6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox6 = value;
        }

        internal virtual ComboBox ComboBox3
        {
            get => _ComboBox3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ComboBox3_SelectedIndexChanged;
                if (_ComboBox3 != null)
                    _ComboBox3.SelectedIndexChanged -= value1;
                _ComboBox3 = value;
                if (_ComboBox3 != null)
                    _ComboBox3.SelectedIndexChanged += value1;
            }
        }

        internal virtual TextBox TextBox6
        {
            get => _TextBox6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TextBox6_TextChanged;
                if (_TextBox6 != null)
                    _TextBox6.TextChanged -= value1;
                _TextBox6 = value;
                if (_TextBox6 != null)
                    _TextBox6.TextChanged += value1;
            }
        }

        internal virtual Button Button3
        {
            get => _Button3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button3_Click;
                if (_Button3 != null)
                    _Button3.Click -= value1;
                _Button3 = value;
                if (_Button3 != null)
                    _Button3.Click += value1;
            }
        }

        internal virtual Label Label9
        {
            get => _Label9;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label9 = value;
        }

        internal virtual Label Label10
        {
            get => _Label10;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label10 = value;
        }

    }
}
