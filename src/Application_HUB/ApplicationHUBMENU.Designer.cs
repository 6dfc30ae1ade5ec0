namespace Application_HUB
{
    partial class ApplicationHUBMENU
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rjButton22 = new CustomControls.RJControls.RJButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.rjButton1 = new CustomControls.RJControls.RJButton();
            this.rjButton3 = new CustomControls.RJControls.RJButton();
            this.rjButton18 = new CustomControls.RJControls.RJButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.button2 = new MetroFramework.Controls.MetroButton();
            this.rjButton13 = new CustomControls.RJControls.RJButton();
            this.rjButton12 = new CustomControls.RJControls.RJButton();
            this.rjButton11 = new CustomControls.RJControls.RJButton();
            this.rjButton5 = new CustomControls.RJControls.RJButton();
            this.rjButton4 = new CustomControls.RJControls.RJButton();
            this.rjButton7 = new CustomControls.RJControls.RJButton();
            this.rjButton8 = new CustomControls.RJControls.RJButton();
            this.rjButton10 = new CustomControls.RJControls.RJButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.button3 = new MetroFramework.Controls.MetroButton();
            this.button4 = new MetroFramework.Controls.MetroButton();
            this.button8 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.label22 = new System.Windows.Forms.Label();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.label21 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.metroGrid1 = new MetroFramework.Controls.MetroGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar3 = new MetroFramework.Controls.MetroProgressBar();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroButton8 = new MetroFramework.Controls.MetroButton();
            this.metroButton9 = new MetroFramework.Controls.MetroButton();
            this.button9 = new MetroFramework.Controls.MetroButton();
            this.button10 = new MetroFramework.Controls.MetroButton();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button5 = new MetroFramework.Controls.MetroButton();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // rjButton22
            // 
            this.rjButton22.Location = new System.Drawing.Point(1200, 54);
            this.rjButton22.Size = new System.Drawing.Size(30, 30);
            this.rjButton22.Text = "<";
            this.rjButton22.BackColor = System.Drawing.Color.Transparent;
            this.rjButton22.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton22.BorderRadius = 0;
            this.rjButton22.BorderSize = 0;
            this.rjButton22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton22.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton22.UseVisualStyleBackColor = false;
            this.rjButton22.Visible = false;
            this.rjButton22.Name = "rjButton22";
            this.rjButton22.Click += new System.EventHandler(this.rjButton22_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 600);
            this.label12.Text = "";
            this.label12.ForeColor = System.Drawing.Color.Gainsboro;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.AutoSize = false;
            this.label12.Size = new System.Drawing.Size(1268, 23);
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Visible = false;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 600);
            this.label13.Text = "";
            this.label13.ForeColor = System.Drawing.Color.Gainsboro;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.AutoSize = false;
            this.label13.Size = new System.Drawing.Size(12, 23);
            this.label13.Visible = false;
            this.label13.Name = "label13";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label18);
            this.panel6.Location = new System.Drawing.Point(122, 600);
            this.panel6.Size = new System.Drawing.Size(500, 40);
            this.panel6.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.panel6.Visible = false;
            this.panel6.Name = "panel6";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Text = "";
            this.label18.ForeColor = System.Drawing.Color.Gainsboro;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.AutoSize = false;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.label18.Name = "label18";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel19);
            this.panel12.Controls.Add(this.panel3);
            this.panel12.Controls.Add(this.panel10);
            this.panel12.Controls.Add(this.panel16);
            this.panel12.Controls.Add(this.panel18);
            this.panel12.Controls.Add(this.panel24);
            this.panel12.Controls.Add(this.panel26);
            this.panel12.Location = new System.Drawing.Point(120, 139);
            this.panel12.Size = new System.Drawing.Size(800, 450);
            this.panel12.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.panel12.Visible = false;
            this.panel12.Name = "panel12";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.button2);
            this.panel20.Controls.Add(this.rjButton13);
            this.panel20.Controls.Add(this.rjButton12);
            this.panel20.Controls.Add(this.rjButton11);
            this.panel20.Controls.Add(this.rjButton5);
            this.panel20.Controls.Add(this.rjButton4);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel20.Size = new System.Drawing.Size(12, 541);
            this.panel20.Name = "panel20";
            this.panel20.MouseHover += new System.EventHandler(this.panel20_MouseHover);
            this.panel20.MouseLeave += new System.EventHandler(this.panel20_MouseLeave);
            this.panel20.Resize += new System.EventHandler(this.panel20_Resize);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rjButton7);
            this.panel2.Controls.Add(this.rjButton8);
            this.panel2.Controls.Add(this.rjButton10);
            this.panel2.Location = new System.Drawing.Point(1080, 134);
            this.panel2.Size = new System.Drawing.Size(200, 541);
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rjButton1);
            this.panel1.Controls.Add(this.rjButton3);
            this.panel1.Controls.Add(this.rjButton18);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1280, 134);
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.panel21);
            this.panel22.Controls.Add(this.label8);
            this.panel22.Controls.Add(this.label9);
            this.panel22.Controls.Add(this.label15);
            this.panel22.Controls.Add(this.label14);
            this.panel22.Controls.Add(this.progressBar1);
            this.panel22.Controls.Add(this.progressBar2);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Size = new System.Drawing.Size(1280, 45);
            this.panel22.Name = "panel22";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 134);
            this.pictureBox2.Size = new System.Drawing.Size(1280, 541);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(10, 10);
            this.panel5.Visible = false;
            this.panel5.Name = "panel5";
            // 
            // panel11
            // 
            this.panel11.Size = new System.Drawing.Size(10, 10);
            this.panel11.Visible = false;
            this.panel11.Name = "panel11";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Size = new System.Drawing.Size(10, 10);
            this.flowLayoutPanel1.Visible = false;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Text = "";
            this.label16.ForeColor = System.Drawing.Color.Gainsboro;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Visible = false;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Text = "";
            this.label17.ForeColor = System.Drawing.Color.Gainsboro;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Visible = false;
            this.label17.Name = "label17";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Text = "";
            this.label19.ForeColor = System.Drawing.Color.Gainsboro;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Visible = false;
            this.label19.Name = "label19";
            // 
            // rjButton1
            // 
            this.rjButton1.Location = new System.Drawing.Point(135, 7);
            this.rjButton1.Size = new System.Drawing.Size(110, 110);
            this.rjButton1.Text = "TelnoVik";
            this.rjButton1.BackColor = System.Drawing.Color.Transparent;
            this.rjButton1.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton1.BorderRadius = 0;
            this.rjButton1.BorderSize = 0;
            this.rjButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton1.UseVisualStyleBackColor = false;
            this.rjButton1.Name = "rjButton1";
            this.rjButton1.Click += new System.EventHandler(this.rjButton1_Click);
            this.rjButton1.MouseEnter += new System.EventHandler(this.rjButton1_MouseEnter);
            this.rjButton1.MouseHover += new System.EventHandler(this.rjButton1_MouseHover);
            this.rjButton1.MouseLeave += new System.EventHandler(this.rjButton1_MouseLeave);
            // 
            // rjButton3
            // 
            this.rjButton3.Location = new System.Drawing.Point(255, 7);
            this.rjButton3.Size = new System.Drawing.Size(110, 110);
            this.rjButton3.Text = "Files";
            this.rjButton3.BackColor = System.Drawing.Color.Transparent;
            this.rjButton3.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton3.BorderRadius = 0;
            this.rjButton3.BorderSize = 0;
            this.rjButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton3.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton3.UseVisualStyleBackColor = false;
            this.rjButton3.Name = "rjButton3";
            this.rjButton3.Click += new System.EventHandler(this.rjButton3_Click);
            this.rjButton3.MouseEnter += new System.EventHandler(this.rjButton3_MouseEnter);
            this.rjButton3.MouseHover += new System.EventHandler(this.rjButton3_MouseHover);
            this.rjButton3.MouseLeave += new System.EventHandler(this.rjButton3_MouseLeave);
            // 
            // rjButton18
            // 
            this.rjButton18.Location = new System.Drawing.Point(370, 7);
            this.rjButton18.Size = new System.Drawing.Size(110, 110);
            this.rjButton18.Text = "";
            this.rjButton18.BackColor = System.Drawing.Color.Transparent;
            this.rjButton18.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton18.BorderRadius = 0;
            this.rjButton18.BorderSize = 0;
            this.rjButton18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton18.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton18.UseVisualStyleBackColor = false;
            this.rjButton18.Name = "rjButton18";
            this.rjButton18.MouseEnter += new System.EventHandler(this.rjButton18_MouseEnter);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(135, 122);
            this.panel7.Size = new System.Drawing.Size(110, 5);
            this.panel7.BackColor = System.Drawing.Color.LimeGreen;
            this.panel7.Name = "panel7";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Location = new System.Drawing.Point(10, 15);
            this.panel21.Size = new System.Drawing.Size(16, 16);
            this.panel21.BackColor = System.Drawing.Color.Gainsboro;
            this.panel21.Visible = false;
            this.panel21.Name = "panel21";
            // 
            // panel23
            // 
            this.panel23.Location = new System.Drawing.Point(2, 2);
            this.panel23.Size = new System.Drawing.Size(12, 12);
            this.panel23.BackColor = System.Drawing.Color.Gray;
            this.panel23.Name = "panel23";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 15);
            this.label8.Text = "";
            this.label8.ForeColor = System.Drawing.Color.Gainsboro;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Visible = false;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 8);
            this.label9.Text = "";
            this.label9.ForeColor = System.Drawing.Color.Gainsboro;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(480, 15);
            this.label15.Text = "";
            this.label15.ForeColor = System.Drawing.Color.Gainsboro;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(700, 15);
            this.label14.Text = "Loading...";
            this.label14.ForeColor = System.Drawing.Color.Gainsboro;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Visible = false;
            this.label14.Name = "label14";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(780, 15);
            this.progressBar1.Size = new System.Drawing.Size(150, 16);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.Visible = false;
            this.progressBar1.Name = "progressBar1";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(950, 15);
            this.progressBar2.Size = new System.Drawing.Size(150, 16);
            this.progressBar2.Visible = false;
            this.progressBar2.Name = "progressBar2";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(10, 10);
            this.button2.Size = new System.Drawing.Size(80, 30);
            this.button2.Text = "Social";
            this.button2.UseSelectable = true;
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // rjButton13
            // 
            this.rjButton13.Location = new System.Drawing.Point(10, 10);
            this.rjButton13.Size = new System.Drawing.Size(80, 40);
            this.rjButton13.Text = "";
            this.rjButton13.BackColor = System.Drawing.Color.Transparent;
            this.rjButton13.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton13.BorderRadius = 0;
            this.rjButton13.BorderSize = 0;
            this.rjButton13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton13.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton13.UseVisualStyleBackColor = false;
            this.rjButton13.Visible = false;
            this.rjButton13.Name = "rjButton13";
            this.rjButton13.Click += new System.EventHandler(this.rjButton13_Click);
            this.rjButton13.MouseEnter += new System.EventHandler(this.rjButton13_MouseEnter);
            this.rjButton13.MouseLeave += new System.EventHandler(this.rjButton13_MouseLeave);
            // 
            // rjButton12
            // 
            this.rjButton12.Location = new System.Drawing.Point(10, 55);
            this.rjButton12.Size = new System.Drawing.Size(80, 40);
            this.rjButton12.Text = "";
            this.rjButton12.BackColor = System.Drawing.Color.Transparent;
            this.rjButton12.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton12.BorderRadius = 0;
            this.rjButton12.BorderSize = 0;
            this.rjButton12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton12.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton12.UseVisualStyleBackColor = false;
            this.rjButton12.Visible = false;
            this.rjButton12.Name = "rjButton12";
            this.rjButton12.Click += new System.EventHandler(this.rjButton12_Click);
            this.rjButton12.MouseEnter += new System.EventHandler(this.rjButton12_MouseEnter);
            this.rjButton12.MouseLeave += new System.EventHandler(this.rjButton12_MouseLeave);
            // 
            // rjButton11
            // 
            this.rjButton11.Location = new System.Drawing.Point(10, 100);
            this.rjButton11.Size = new System.Drawing.Size(80, 40);
            this.rjButton11.Text = "";
            this.rjButton11.BackColor = System.Drawing.Color.Transparent;
            this.rjButton11.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton11.BorderRadius = 0;
            this.rjButton11.BorderSize = 0;
            this.rjButton11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton11.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton11.UseVisualStyleBackColor = false;
            this.rjButton11.Visible = false;
            this.rjButton11.Name = "rjButton11";
            this.rjButton11.Click += new System.EventHandler(this.rjButton11_Click);
            this.rjButton11.MouseEnter += new System.EventHandler(this.rjButton11_MouseEnter);
            this.rjButton11.MouseLeave += new System.EventHandler(this.rjButton11_MouseLeave);
            // 
            // rjButton5
            // 
            this.rjButton5.Location = new System.Drawing.Point(10, 145);
            this.rjButton5.Size = new System.Drawing.Size(80, 40);
            this.rjButton5.Text = "";
            this.rjButton5.BackColor = System.Drawing.Color.Transparent;
            this.rjButton5.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton5.BorderRadius = 0;
            this.rjButton5.BorderSize = 0;
            this.rjButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton5.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton5.UseVisualStyleBackColor = false;
            this.rjButton5.Visible = false;
            this.rjButton5.Name = "rjButton5";
            this.rjButton5.MouseEnter += new System.EventHandler(this.rjButton5_MouseEnter);
            this.rjButton5.MouseLeave += new System.EventHandler(this.rjButton5_MouseLeave);
            // 
            // rjButton4
            // 
            this.rjButton4.Location = new System.Drawing.Point(10, 190);
            this.rjButton4.Size = new System.Drawing.Size(80, 40);
            this.rjButton4.Text = "";
            this.rjButton4.BackColor = System.Drawing.Color.Transparent;
            this.rjButton4.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton4.BorderRadius = 0;
            this.rjButton4.BorderSize = 0;
            this.rjButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton4.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton4.UseVisualStyleBackColor = false;
            this.rjButton4.Name = "rjButton4";
            this.rjButton4.Click += new System.EventHandler(this.rjButton4_Click);
            this.rjButton4.MouseEnter += new System.EventHandler(this.rjButton4_MouseEnter);
            this.rjButton4.MouseLeave += new System.EventHandler(this.rjButton4_MouseLeave);
            // 
            // rjButton7
            // 
            this.rjButton7.Location = new System.Drawing.Point(10, 10);
            this.rjButton7.Size = new System.Drawing.Size(180, 40);
            this.rjButton7.Text = "Polski";
            this.rjButton7.BackColor = System.Drawing.Color.Transparent;
            this.rjButton7.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton7.BorderRadius = 0;
            this.rjButton7.BorderSize = 0;
            this.rjButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton7.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton7.UseVisualStyleBackColor = false;
            this.rjButton7.Name = "rjButton7";
            this.rjButton7.Click += new System.EventHandler(this.rjButton7_Click);
            this.rjButton7.MouseEnter += new System.EventHandler(this.rjButton7_MouseEnter);
            // 
            // rjButton8
            // 
            this.rjButton8.Location = new System.Drawing.Point(10, 55);
            this.rjButton8.Size = new System.Drawing.Size(180, 40);
            this.rjButton8.Text = "English";
            this.rjButton8.BackColor = System.Drawing.Color.Transparent;
            this.rjButton8.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton8.BorderRadius = 0;
            this.rjButton8.BorderSize = 0;
            this.rjButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton8.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton8.UseVisualStyleBackColor = false;
            this.rjButton8.Name = "rjButton8";
            this.rjButton8.Click += new System.EventHandler(this.rjButton8_Click);
            this.rjButton8.MouseEnter += new System.EventHandler(this.rjButton8_MouseEnter);
            // 
            // rjButton10
            // 
            this.rjButton10.Location = new System.Drawing.Point(10, 100);
            this.rjButton10.Size = new System.Drawing.Size(180, 40);
            this.rjButton10.Text = "Settings";
            this.rjButton10.BackColor = System.Drawing.Color.Transparent;
            this.rjButton10.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton10.BorderRadius = 0;
            this.rjButton10.BorderSize = 0;
            this.rjButton10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            this.rjButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton10.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.rjButton10.UseVisualStyleBackColor = false;
            this.rjButton10.Name = "rjButton10";
            this.rjButton10.Click += new System.EventHandler(this.rjButton10_Click);
            this.rjButton10.MouseEnter += new System.EventHandler(this.rjButton10_MouseEnter);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.button1);
            this.panel19.Controls.Add(this.metroButton7);
            this.panel19.Controls.Add(this.metroButton5);
            this.panel19.Controls.Add(this.button3);
            this.panel19.Controls.Add(this.button4);
            this.panel19.Controls.Add(this.button8);
            this.panel19.Controls.Add(this.metroButton4);
            this.panel19.Controls.Add(this.metroButton6);
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Size = new System.Drawing.Size(165, 450);
            this.panel19.Name = "panel19";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.metroButton1);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.metroButton2);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.metroButton3);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.trackBar1);
            this.panel3.Location = new System.Drawing.Point(165, 5);
            this.panel3.Size = new System.Drawing.Size(630, 440);
            this.panel3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel3.Name = "panel3";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.linkLabel2);
            this.panel10.Location = new System.Drawing.Point(165, 5);
            this.panel10.Size = new System.Drawing.Size(630, 440);
            this.panel10.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel10.Visible = false;
            this.panel10.Name = "panel10";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.richTextBox2);
            this.panel16.Location = new System.Drawing.Point(165, 5);
            this.panel16.Size = new System.Drawing.Size(630, 440);
            this.panel16.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel16.Visible = false;
            this.panel16.Name = "panel16";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.metroGrid1);
            this.panel18.Controls.Add(this.label5);
            this.panel18.Controls.Add(this.progressBar3);
            this.panel18.Controls.Add(this.metroButton10);
            this.panel18.Controls.Add(this.metroButton8);
            this.panel18.Controls.Add(this.metroButton9);
            this.panel18.Controls.Add(this.button9);
            this.panel18.Controls.Add(this.button10);
            this.panel18.Location = new System.Drawing.Point(165, 5);
            this.panel18.Size = new System.Drawing.Size(630, 440);
            this.panel18.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel18.Visible = false;
            this.panel18.Name = "panel18";
            this.panel18.MouseLeave += new System.EventHandler(this.panel18_MouseLeave);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.listBox1);
            this.panel24.Controls.Add(this.label3);
            this.panel24.Controls.Add(this.label4);
            this.panel24.Location = new System.Drawing.Point(165, 5);
            this.panel24.Size = new System.Drawing.Size(630, 440);
            this.panel24.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel24.Visible = false;
            this.panel24.Name = "panel24";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label10);
            this.panel26.Controls.Add(this.richTextBox1);
            this.panel26.Controls.Add(this.button5);
            this.panel26.Controls.Add(this.label25);
            this.panel26.Controls.Add(this.label24);
            this.panel26.Location = new System.Drawing.Point(165, 5);
            this.panel26.Size = new System.Drawing.Size(630, 440);
            this.panel26.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel26.Visible = false;
            this.panel26.Name = "panel26";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 10);
            this.button1.Size = new System.Drawing.Size(145, 35);
            this.button1.Text = "Close";
            this.button1.UseSelectable = true;
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // metroButton7
            // 
            this.metroButton7.Location = new System.Drawing.Point(10, 55);
            this.metroButton7.Size = new System.Drawing.Size(145, 35);
            this.metroButton7.Text = "Wallpapers";
            this.metroButton7.UseSelectable = true;
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Click += new System.EventHandler(this.metroButton7_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.Location = new System.Drawing.Point(10, 100);
            this.metroButton5.Size = new System.Drawing.Size(145, 35);
            this.metroButton5.Text = "Language";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Click += new System.EventHandler(this.metroButton5_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 145);
            this.button3.Size = new System.Drawing.Size(145, 35);
            this.button3.Text = "Music and modes";
            this.button3.UseSelectable = true;
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 190);
            this.button4.Size = new System.Drawing.Size(145, 35);
            this.button4.Text = "Live log";
            this.button4.UseSelectable = true;
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(10, 235);
            this.button8.Size = new System.Drawing.Size(145, 35);
            this.button8.Text = "Notes";
            this.button8.UseSelectable = true;
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.Location = new System.Drawing.Point(10, 280);
            this.metroButton4.Size = new System.Drawing.Size(145, 35);
            this.metroButton4.Text = "Information";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Click += new System.EventHandler(this.metroButton4_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.Location = new System.Drawing.Point(10, 325);
            this.metroButton6.Size = new System.Drawing.Size(145, 35);
            this.metroButton6.Text = "Exit";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Click += new System.EventHandler(this.metroButton6_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(17, 15);
            this.pictureBox3.Size = new System.Drawing.Size(590, 220);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 240);
            this.label20.Text = "Preview";
            this.label20.ForeColor = System.Drawing.Color.Gainsboro;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Name = "label20";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(17, 260);
            this.label23.Text = "";
            this.label23.ForeColor = System.Drawing.Color.Gainsboro;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Name = "label23";
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(17, 280);
            this.metroButton1.Size = new System.Drawing.Size(75, 23);
            this.metroButton1.Text = "Static";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(97, 280);
            this.textBox1.Size = new System.Drawing.Size(430, 23);
            this.textBox1.Name = "textBox1";
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(532, 280);
            this.metroButton2.Size = new System.Drawing.Size(75, 23);
            this.metroButton2.Text = "Save";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 308);
            this.label22.Text = "Selected Collection: Default";
            this.label22.ForeColor = System.Drawing.Color.Gainsboro;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Name = "label22";
            // 
            // metroButton3
            // 
            this.metroButton3.Location = new System.Drawing.Point(17, 328);
            this.metroButton3.Size = new System.Drawing.Size(590, 30);
            this.metroButton3.Text = "Change collection";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(17, 363);
            this.label21.Text = "Opacity";
            this.label21.ForeColor = System.Drawing.Color.Gainsboro;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Name = "label21";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(17, 383);
            this.trackBar1.Size = new System.Drawing.Size(590, 45);
            this.trackBar1.Maximum = 40;
            this.trackBar1.TickFrequency = 4;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(17, 15);
            this.listBox1.Size = new System.Drawing.Size(590, 220);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 240);
            this.label3.Text = "";
            this.label3.ForeColor = System.Drawing.Color.Gainsboro;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 320);
            this.label4.Text = "";
            this.label4.ForeColor = System.Drawing.Color.Gainsboro;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // metroGrid1
            // 
            this.metroGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.metroGrid1.Location = new System.Drawing.Point(17, 15);
            this.metroGrid1.Size = new System.Drawing.Size(590, 220);
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.AllowUserToDeleteRows = false;
            this.metroGrid1.ReadOnly = true;
            this.metroGrid1.MultiSelect = false;
            this.metroGrid1.RowHeadersVisible = false;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.metroGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.SelectionChanged += new System.EventHandler(this.metroGrid1_SelectionChanged);
            this.metroGrid1.DoubleClick += new System.EventHandler(this.metroGrid1_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 240);
            this.label5.Text = "";
            this.label5.ForeColor = System.Drawing.Color.Gainsboro;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Visible = false;
            this.label5.Name = "label5";
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(17, 290);
            this.progressBar3.Size = new System.Drawing.Size(590, 10);
            this.progressBar3.Visible = false;
            this.progressBar3.Name = "progressBar3";
            // 
            // metroButton10
            // 
            this.metroButton10.Location = new System.Drawing.Point(17, 305);
            this.metroButton10.Size = new System.Drawing.Size(590, 30);
            this.metroButton10.Text = "";
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Click += new System.EventHandler(this.metroButton10_Click);
            // 
            // metroButton8
            // 
            this.metroButton8.Location = new System.Drawing.Point(17, 340);
            this.metroButton8.Size = new System.Drawing.Size(590, 30);
            this.metroButton8.Text = "";
            this.metroButton8.UseSelectable = true;
            this.metroButton8.Visible = false;
            this.metroButton8.Name = "metroButton8";
            this.metroButton8.Click += new System.EventHandler(this.metroButton8_Click);
            // 
            // metroButton9
            // 
            this.metroButton9.Location = new System.Drawing.Point(17, 340);
            this.metroButton9.Size = new System.Drawing.Size(590, 30);
            this.metroButton9.Text = "";
            this.metroButton9.UseSelectable = true;
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.Click += new System.EventHandler(this.metroButton9_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(17, 375);
            this.button9.Size = new System.Drawing.Size(590, 30);
            this.button9.Text = "";
            this.button9.UseSelectable = true;
            this.button9.Name = "button9";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(17, 410);
            this.button10.Size = new System.Drawing.Size(590, 30);
            this.button10.Text = "";
            this.button10.UseSelectable = true;
            this.button10.Name = "button10";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(17, 15);
            this.richTextBox2.Size = new System.Drawing.Size(590, 400);
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.richTextBox2.ForeColor = System.Drawing.Color.Gainsboro;
            this.richTextBox2.Name = "richTextBox2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 0);
            this.label10.Text = "";
            this.label10.ForeColor = System.Drawing.Color.Gainsboro;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(17, 15);
            this.richTextBox1.Size = new System.Drawing.Size(590, 220);
            this.richTextBox1.Name = "richTextBox1";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(17, 240);
            this.button5.Size = new System.Drawing.Size(590, 30);
            this.button5.Text = "";
            this.button5.UseSelectable = true;
            this.button5.Name = "button5";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 275);
            this.label25.Text = "";
            this.label25.ForeColor = System.Drawing.Color.Gainsboro;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Name = "label25";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(17, 410);
            this.label24.Text = "";
            this.label24.ForeColor = System.Drawing.Color.Gainsboro;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Name = "label24";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 15);
            this.label1.Text = "";
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 40);
            this.label2.Text = "TelnoVik";
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(80, 40);
            this.linkLabel2.Text = "";
            this.linkLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.linkLabel2.Name = "linkLabel2";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Title";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Publisher";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // ApplicationHUBMENU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.rjButton22);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label19);
            this.MinimumSize = new System.Drawing.Size(960, 640);
            this.Name = "ApplicationHUBMENU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelnoVik";
            this.Load += new System.EventHandler(this.ApplicationHUBMENU_Load);
            this.Resize += new System.EventHandler(this.ApplicationHUBMENU_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
