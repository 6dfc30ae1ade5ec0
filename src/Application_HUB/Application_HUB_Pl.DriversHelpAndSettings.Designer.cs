namespace Application_HUB {
    partial class Application_HUB_Pl {
        private void InitializeDriversHelpAndSettings() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Application_HUB_Pl));
            this.panel45.Size = new System.Drawing.Size(651, 478);
            this.panel45.TabIndex = 56;
            this.panel45.Visible = false;
            this.panel45.VisibleChanged += new System.EventHandler(this.panel45_VisibleChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 458);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(60, 19);
            this.label86.TabIndex = 60;
            this.label86.Text = "label86";
            this.label86.Visible = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(385, 458);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(60, 19);
            this.label85.TabIndex = 59;
            this.label85.Text = "label85";
            this.label85.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(574, 382);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 19);
            this.label20.TabIndex = 57;
            this.label20.Text = "label20";
            this.label20.Visible = false;
            // 
            // metroButton6
            // 
            this.metroButton6.Location = new System.Drawing.Point(567, 437);
            this.metroButton6.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(80, 37);
            this.metroButton6.TabIndex = 56;
            this.metroButton6.Text = "Cards programs";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Visible = false;
            this.metroButton6.VisibleChanged += new System.EventHandler(this.metroButton6_VisibleChanged);
            this.metroButton6.Click += new System.EventHandler(this.metroButton6_Click);
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(499, 404);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(148, 23);
            this.progressBar3.TabIndex = 55;
            this.progressBar3.Visible = false;
            // 
            // metroButton5
            // 
            this.metroButton5.Location = new System.Drawing.Point(499, 436);
            this.metroButton5.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(148, 38);
            this.metroButton5.TabIndex = 30;
            this.metroButton5.Text = "Cards programs";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Visible = false;
            this.metroButton5.Click += new System.EventHandler(this.metroButton5_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(299, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 19);
            this.label2.TabIndex = 54;
            this.label2.Text = "label2";
            // 
            // panel46
            // 
            this.panel46.AutoScroll = true;
            this.panel46.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel46.Controls.Add(this.linkLabel14);
            this.panel46.Controls.Add(this.linkLabel13);
            this.panel46.Controls.Add(this.linkLabel12);
            this.panel46.Controls.Add(this.linkLabel11);
            this.panel46.Controls.Add(this.linkLabel10);
            this.panel46.Controls.Add(this.linkLabel7);
            this.panel46.Controls.Add(this.linkLabel8);
            this.panel46.Controls.Add(this.linkLabel9);
            this.panel46.Controls.Add(this.checkBox2);
            this.panel46.Controls.Add(this.checkBox1);
            this.panel46.Controls.Add(this.linkLabel6);
            this.panel46.Controls.Add(this.linkLabel5);
            this.panel46.Controls.Add(this.linkLabel4);
            this.panel46.Controls.Add(this.rjButton13);
            this.panel46.Controls.Add(this.metroButton77);
            this.panel46.Location = new System.Drawing.Point(8, 10);
            this.panel46.Margin = new System.Windows.Forms.Padding(4);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(263, 431);
            this.panel46.TabIndex = 53;
            // 
            // linkLabel14
            // 
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Location = new System.Drawing.Point(5, 351);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(85, 19);
            this.linkLabel14.TabIndex = 42;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "linkLabel14";
            this.linkLabel14.Visible = false;
            // 
            // linkLabel13
            // 
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Location = new System.Drawing.Point(5, 324);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(85, 19);
            this.linkLabel13.TabIndex = 41;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Text = "linkLabel13";
            this.linkLabel13.Visible = false;
            // 
            // linkLabel12
            // 
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Location = new System.Drawing.Point(5, 297);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(85, 19);
            this.linkLabel12.TabIndex = 40;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Text = "linkLabel12";
            this.linkLabel12.Visible = false;
            // 
            // linkLabel11
            // 
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Location = new System.Drawing.Point(5, 271);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(85, 19);
            this.linkLabel11.TabIndex = 39;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Text = "linkLabel11";
            this.linkLabel11.Visible = false;
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Location = new System.Drawing.Point(3, 410);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(46, 19);
            this.linkLabel10.TabIndex = 38;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "Info...";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(5, 246);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(77, 19);
            this.linkLabel7.TabIndex = 37;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "linkLabel7";
            this.linkLabel7.Visible = false;
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Location = new System.Drawing.Point(5, 219);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(77, 19);
            this.linkLabel8.TabIndex = 36;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "linkLabel8";
            this.linkLabel8.Visible = false;
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // linkLabel9
            // 
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Location = new System.Drawing.Point(5, 193);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(77, 19);
            this.linkLabel9.TabIndex = 35;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "linkLabel9";
            this.linkLabel9.Visible = false;
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(9, 165);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(18, 17);
            this.checkBox2.TabIndex = 34;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(9, 47);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(18, 17);
            this.checkBox1.TabIndex = 33;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(5, 133);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(77, 19);
            this.linkLabel6.TabIndex = 32;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "linkLabel6";
            this.linkLabel6.Visible = false;
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(5, 106);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(77, 19);
            this.linkLabel5.TabIndex = 31;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "linkLabel5";
            this.linkLabel5.Visible = false;
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(5, 80);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(77, 19);
            this.linkLabel4.TabIndex = 30;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "linkLabel4";
            this.linkLabel4.Visible = false;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            this.linkLabel4.VisibleChanged += new System.EventHandler(this.linkLabel4_VisibleChanged);
            // 
            // rjButton13
            // 
            this.rjButton13.BackColor = System.Drawing.Color.Transparent;
            this.rjButton13.BackgroundColor = System.Drawing.Color.Transparent;
            this.rjButton13.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.rjButton13.BorderRadius = 0;
            this.rjButton13.BorderSize = 0;
            this.rjButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton13.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rjButton13.FlatAppearance.BorderSize = 0;
            this.rjButton13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton13.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.rjButton13.ForeColor = System.Drawing.Color.White;
            this.rjButton13.Image = ((System.Drawing.Image)(resources.GetObject("rjButton13.Image")));
            this.rjButton13.Location = new System.Drawing.Point(200, 7);
            this.rjButton13.Name = "rjButton13";
            this.rjButton13.Size = new System.Drawing.Size(32, 32);
            this.rjButton13.TabIndex = 29;
            this.rjButton13.TextColor = System.Drawing.Color.White;
            this.rjButton13.UseVisualStyleBackColor = false;
            this.rjButton13.Click += new System.EventHandler(this.rjButton13_Click);
            // 
            // metroButton77
            // 
            this.metroButton77.Location = new System.Drawing.Point(6, 3);
            this.metroButton77.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton77.Name = "metroButton77";
            this.metroButton77.Size = new System.Drawing.Size(187, 38);
            this.metroButton77.TabIndex = 0;
            this.metroButton77.UseSelectable = true;
            this.metroButton77.Click += new System.EventHandler(this.metroButton77_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel22.Controls.Add(this.label79);
            this.panel22.Controls.Add(this.rjButton3);
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.metroButton33);
            this.panel22.Controls.Add(this.label104);
            this.panel22.Location = new System.Drawing.Point(2, 59);
            this.panel22.Margin = new System.Windows.Forms.Padding(4);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(651, 478);
            this.panel22.TabIndex = 40;
            this.panel22.Visible = false;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 449);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(60, 19);
            this.label79.TabIndex = 48;
            this.label79.Text = "label79";
            this.label79.Visible = false;
            // 
            // rjButton3
            // 
            this.rjButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rjButton3.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.rjButton3.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.rjButton3.BorderRadius = 0;
            this.rjButton3.BorderSize = 0;
            this.rjButton3.FlatAppearance.BorderSize = 0;
            this.rjButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rjButton3.Location = new System.Drawing.Point(492, 427);
            this.rjButton3.Margin = new System.Windows.Forms.Padding(4);
            this.rjButton3.Name = "rjButton3";
            this.rjButton3.Size = new System.Drawing.Size(150, 41);
            this.rjButton3.TabIndex = 47;
            this.rjButton3.Text = "Cofnij";
            this.rjButton3.TextColor = System.Drawing.SystemColors.WindowText;
            this.rjButton3.UseVisualStyleBackColor = false;
            this.rjButton3.Click += new System.EventHandler(this.rjButton3_Click);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel23.Location = new System.Drawing.Point(12, 46);
            this.panel23.Margin = new System.Windows.Forms.Padding(4);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(220, 5);
            this.panel23.TabIndex = 7;
            // 
            // metroButton33
            // 
            this.metroButton33.Location = new System.Drawing.Point(12, 63);
            this.metroButton33.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton33.Name = "metroButton33";
            this.metroButton33.Size = new System.Drawing.Size(130, 46);
            this.metroButton33.TabIndex = 11;
            this.metroButton33.UseSelectable = true;
            this.metroButton33.Click += new System.EventHandler(this.metroButton33_Click);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Century Gothic", 12.25F);
            this.label104.Location = new System.Drawing.Point(28, 19);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(58, 24);
            this.label104.TabIndex = 0;
            this.label104.Text = "Testy";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Century Gothic", 30F);
            this.label33.Location = new System.Drawing.Point(4, 5);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(202, 61);
            this.label33.TabIndex = 38;
            this.label33.Text = "Pomoc";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label32.Location = new System.Drawing.Point(6, 77);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(236, 20);
            this.label32.TabIndex = 39;
            this.label32.Text = "Główne błędy aplikacji (Znane)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 109);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(451, 19);
            this.label31.TabIndex = 40;
            this.label31.Text = "Jeśli pojawia się błąd związany z pobieraniem kliknij \"Kontynuuj\".";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel17.Location = new System.Drawing.Point(10, 63);
            this.panel17.Margin = new System.Windows.Forms.Padding(4);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(200, 10);
            this.panel17.TabIndex = 41;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 186);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(459, 19);
            this.label30.TabIndex = 42;
            this.label30.Text = "Błąd z \"niedostępnością pliku\" wyświetli się gdy klikniemy, czasami";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 204);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(421, 19);
            this.label29.TabIndex = 43;
            this.label29.Text = "zbugowany guzik \"Rozpakuj i zainstaluj\",nic się nie stanie jeśli";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 242);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(263, 19);
            this.label28.TabIndex = 44;
            this.label28.Text = "(Ten błąd jest jeszcze nie rozwiązany)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 147);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(263, 19);
            this.label10.TabIndex = 45;
            this.label10.Text = "(Ten błąd jest jeszcze nie rozwiązany)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 223);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(156, 19);
            this.label23.TabIndex = 46;
            this.label23.Text = "klikniemy \"Kontynuuj\".";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 128);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(269, 19);
            this.label24.TabIndex = 47;
            this.label24.Text = "Kliknięcie \"Wyłącz\" wyłączy aplikacje.";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label25.Location = new System.Drawing.Point(8, 379);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(203, 20);
            this.label25.TabIndex = 48;
            this.label25.Text = "Błędy aplikacji (Nieznane)";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(8, 285);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(362, 19);
            this.label111.TabIndex = 52;
            this.label111.Text = "Błąd z ilością MB do pobrania aktualizacji aplikacji.";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(8, 307);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(469, 19);
            this.label113.TabIndex = 53;
            this.label113.Text = "Czasami występują problemy ze znalezieniem informacji o ilości MB";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 326);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(312, 19);
            this.label129.TabIndex = 54;
            this.label129.Text = "na serwerze. Pokazuje 0.00 MB do pobrania.";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(8, 345);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(263, 19);
            this.label130.TabIndex = 55;
            this.label130.Text = "(Ten błąd jest jeszcze nie rozwiązany)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 401);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 19);
            this.label26.TabIndex = 60;
            this.label26.Text = "label26";
            // 
            // panel16
            // 
            this.panel16.AutoScroll = true;
            this.panel16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel16.Controls.Add(this.label26);
            this.panel16.Controls.Add(this.metroButton19);
            this.panel16.Controls.Add(this.label130);
            this.panel16.Controls.Add(this.label129);
            this.panel16.Controls.Add(this.label113);
            this.panel16.Controls.Add(this.label111);
            this.panel16.Controls.Add(this.label25);
            this.panel16.Controls.Add(this.label24);
            this.panel16.Controls.Add(this.label23);
            this.panel16.Controls.Add(this.label10);
            this.panel16.Controls.Add(this.label28);
            this.panel16.Controls.Add(this.label29);
            this.panel16.Controls.Add(this.label30);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.label31);
            this.panel16.Controls.Add(this.label32);
            this.panel16.Controls.Add(this.label33);
            this.panel16.Location = new System.Drawing.Point(2, 59);
            this.panel16.Margin = new System.Windows.Forms.Padding(4);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(651, 478);
            this.panel16.TabIndex = 45;
            this.panel16.Visible = false;
            this.panel16.VisibleChanged += new System.EventHandler(this.panel16_VisibleChanged);
            // 
            // metroButton19
            // 
            this.metroButton19.Location = new System.Drawing.Point(10, 423);
            this.metroButton19.Name = "metroButton19";
            this.metroButton19.Size = new System.Drawing.Size(130, 40);
            this.metroButton19.TabIndex = 59;
            this.metroButton19.Text = "Wyślij";
            this.metroButton19.UseSelectable = true;
            this.metroButton19.Click += new System.EventHandler(this.metroButton19_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panel54
            // 
            this.panel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel54.Controls.Add(this.label120);
            this.panel54.Location = new System.Drawing.Point(299, 29);
            this.panel54.Margin = new System.Windows.Forms.Padding(4);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(344, 431);
            this.panel54.TabIndex = 42;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(-23, 235);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(0, 19);
            this.label120.TabIndex = 28;
            // 
            // panel60
            // 
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.richTextBox1);
            this.panel60.Controls.Add(this.label123);
            this.panel60.Location = new System.Drawing.Point(299, 29);
            this.panel60.Margin = new System.Windows.Forms.Padding(4);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(344, 431);
            this.panel60.TabIndex = 43;
            this.panel60.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(3, 4);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(336, 364);
            this.richTextBox1.TabIndex = 29;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(-23, 235);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(0, 19);
            this.label123.TabIndex = 28;
            // 
            // panel52
            // 
            this.panel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel52.Controls.Add(this.label119);
            this.panel52.Controls.Add(this.label108);
            this.panel52.Controls.Add(this.label110);
            this.panel52.Controls.Add(this.panel59);
            this.panel52.Controls.Add(this.metroButton27);
            this.panel52.Controls.Add(this.metroButton26);
            this.panel52.Location = new System.Drawing.Point(299, 29);
            this.panel52.Margin = new System.Windows.Forms.Padding(4);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(344, 431);
            this.panel52.TabIndex = 42;
            this.panel52.Visible = false;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(6, 400);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(177, 19);
            this.label119.TabIndex = 48;
            this.label119.Text = "Ocena została wysłana!";
            this.label119.Visible = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(6, 400);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(177, 19);
            this.label108.TabIndex = 39;
            this.label108.Text = "Ocena została wysłana!";
            this.label108.Visible = false;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(-23, 235);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(0, 19);
            this.label110.TabIndex = 28;
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.Color.White;
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel59.Controls.Add(this.label122);
            this.panel59.Controls.Add(this.panel24);
            this.panel59.Controls.Add(this.textBox2);
            this.panel59.Controls.Add(this.panel39);
            this.panel59.Controls.Add(this.label112);
            this.panel59.Controls.Add(this.panel56);
            this.panel59.Controls.Add(this.panel57);
            this.panel59.Controls.Add(this.panel58);
            this.panel59.Location = new System.Drawing.Point(5, 63);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(334, 161);
            this.panel59.TabIndex = 47;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(12, 83);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(85, 19);
            this.label122.TabIndex = 47;
            this.label122.Text = "Limit: 0/300";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Silver;
            this.panel24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel24.BackgroundImage")));
            this.panel24.Location = new System.Drawing.Point(232, 129);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(19, 18);
            this.panel24.TabIndex = 46;
            this.panel24.Click += new System.EventHandler(this.panel24_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(16, 5);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(308, 74);
            this.textBox2.TabIndex = 36;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.Silver;
            this.panel39.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel39.BackgroundImage")));
            this.panel39.Location = new System.Drawing.Point(196, 129);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(19, 18);
            this.panel39.TabIndex = 45;
            this.panel39.Click += new System.EventHandler(this.panel39_Click);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(12, 104);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(203, 19);
            this.label112.TabIndex = 37;
            this.label112.Text = "(To pole nie jest wymagane)";
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.Silver;
            this.panel56.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel56.BackgroundImage")));
            this.panel56.Location = new System.Drawing.Point(160, 129);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(19, 18);
            this.panel56.TabIndex = 44;
            this.panel56.Click += new System.EventHandler(this.panel56_Click);
            // 
            // panel57
            // 
            this.panel57.BackColor = System.Drawing.Color.Silver;
            this.panel57.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel57.BackgroundImage")));
            this.panel57.Location = new System.Drawing.Point(124, 129);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(19, 18);
            this.panel57.TabIndex = 43;
            this.panel57.Click += new System.EventHandler(this.panel57_Click);
            // 
            // panel58
            // 
            this.panel58.BackColor = System.Drawing.Color.Silver;
            this.panel58.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel58.BackgroundImage")));
            this.panel58.Location = new System.Drawing.Point(88, 129);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(19, 18);
            this.panel58.TabIndex = 42;
            this.panel58.Click += new System.EventHandler(this.panel58_Click);
            // 
            // metroButton27
            // 
            this.metroButton27.Location = new System.Drawing.Point(230, 231);
            this.metroButton27.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton27.Name = "metroButton27";
            this.metroButton27.Size = new System.Drawing.Size(96, 35);
            this.metroButton27.TabIndex = 41;
            this.metroButton27.Text = "Usuń";
            this.metroButton27.UseCustomBackColor = true;
            this.metroButton27.UseSelectable = true;
            this.metroButton27.Click += new System.EventHandler(this.metroButton27_Click);
            // 
            // metroButton26
            // 
            this.metroButton26.Location = new System.Drawing.Point(18, 231);
            this.metroButton26.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton26.Name = "metroButton26";
            this.metroButton26.Size = new System.Drawing.Size(96, 35);
            this.metroButton26.TabIndex = 40;
            this.metroButton26.Text = "Wyślij";
            this.metroButton26.UseCustomBackColor = true;
            this.metroButton26.UseSelectable = true;
            this.metroButton26.Click += new System.EventHandler(this.metroButton26_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.checkBox4);
            this.panel10.Controls.Add(this.button11);
            this.panel10.Controls.Add(this.button2);
            this.panel10.Controls.Add(this.button7);
            this.panel10.Controls.Add(this.button12);
            this.panel10.Controls.Add(this.label34);
            this.panel10.Controls.Add(this.label102);
            this.panel10.Controls.Add(this.label101);
            this.panel10.Controls.Add(this.label99);
            this.panel10.Controls.Add(this.label98);
            this.panel10.Controls.Add(this.label8);
            this.panel10.Controls.Add(this.label37);
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.progressBar1);
            this.panel10.Location = new System.Drawing.Point(299, 29);
            this.panel10.Margin = new System.Windows.Forms.Padding(4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(344, 431);
            this.panel10.TabIndex = 9;
            this.panel10.Visible = false;
            this.panel10.Paint += new System.Windows.Forms.PaintEventHandler(this.panel10_Paint);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(3, 170);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(106, 23);
            this.checkBox4.TabIndex = 54;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(96, 283);
            this.button11.Margin = new System.Windows.Forms.Padding(4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(150, 35);
            this.button11.TabIndex = 53;
            this.button11.Text = "Select Xenia File";
            this.button11.UseCustomBackColor = true;
            this.button11.UseSelectable = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(96, 326);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 35);
            this.button2.TabIndex = 52;
            this.button2.Text = "Select Xenia File";
            this.button2.UseCustomBackColor = true;
            this.button2.UseSelectable = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(96, 197);
            this.button7.Margin = new System.Windows.Forms.Padding(4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(150, 35);
            this.button7.TabIndex = 51;
            this.button7.Text = "Select Xenia File";
            this.button7.UseCustomBackColor = true;
            this.button7.UseSelectable = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(96, 240);
            this.button12.Margin = new System.Windows.Forms.Padding(4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(150, 35);
            this.button12.TabIndex = 50;
            this.button12.Text = "Select Xenia File";
            this.button12.UseCustomBackColor = true;
            this.button12.UseSelectable = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(134, 151);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 19);
            this.label34.TabIndex = 44;
            this.label34.Text = "label34";
            this.label34.Visible = false;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(2, 104);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(120, 19);
            this.label102.TabIndex = 42;
            this.label102.Text = "Wersja Aplikacji:";
            this.label102.Visible = false;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(2, 51);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(120, 19);
            this.label101.TabIndex = 41;
            this.label101.Text = "Wersja Aplikacji:";
            this.label101.Visible = false;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(0, 85);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(208, 19);
            this.label99.TabIndex = 40;
            this.label99.Text = "Najnowsza dostępna Wersja:";
            this.label99.Visible = false;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(2, 32);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(195, 19);
            this.label98.TabIndex = 39;
            this.label98.Text = "Posiadana wersja Aplikacji:";
            this.label98.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 151);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 19);
            this.label8.TabIndex = 37;
            this.label8.Text = "lokalizacja /data";
            this.label8.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0, 132);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(227, 19);
            this.label37.TabIndex = 35;
            this.label37.Text = "wszystkie pliki z folderu aplikacji!";
            this.label37.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "pobieranie zakończone!";
            this.label5.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.Equation;
            this.progressBar1.Location = new System.Drawing.Point(58, 4);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(216, 24);
            this.progressBar1.TabIndex = 3;
            this.progressBar1.Visible = false;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.button5);
            this.panel14.Controls.Add(this.button13);
            this.panel14.Controls.Add(this.button4);
            this.panel14.Controls.Add(this.button17);
            this.panel14.Controls.Add(this.label22);
            this.panel14.Controls.Add(this.label19);
            this.panel14.Controls.Add(this.label18);
            this.panel14.Controls.Add(this.label17);
            this.panel14.Controls.Add(this.label21);
            this.panel14.Location = new System.Drawing.Point(299, 29);
            this.panel14.Margin = new System.Windows.Forms.Padding(4);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(344, 431);
            this.panel14.TabIndex = 34;
            this.panel14.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(96, 326);
            this.button5.Margin = new System.Windows.Forms.Padding(4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(150, 35);
            this.button5.TabIndex = 45;
            this.button5.Text = "Select Xenia File";
            this.button5.UseCustomBackColor = true;
            this.button5.UseSelectable = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(96, 283);
            this.button13.Margin = new System.Windows.Forms.Padding(4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(150, 35);
            this.button13.TabIndex = 43;
            this.button13.Text = "Select Xenia File";
            this.button13.UseCustomBackColor = true;
            this.button13.UseSelectable = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(96, 240);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(150, 35);
            this.button4.TabIndex = 42;
            this.button4.Text = "Select Xenia File";
            this.button4.UseCustomBackColor = true;
            this.button4.UseSelectable = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(96, 197);
            this.button17.Margin = new System.Windows.Forms.Padding(4);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(150, 35);
            this.button17.TabIndex = 41;
            this.button17.Text = "Select Xenia File";
            this.button17.UseCustomBackColor = true;
            this.button17.UseSelectable = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.OrangeRed;
            this.label22.Location = new System.Drawing.Point(4, 47);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(212, 19);
            this.label22.TabIndex = 10;
            this.label22.Text = "Nie ma kolejnego ostrzeżenia!";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 81);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 19);
            this.label19.TabIndex = 9;
            this.label19.Text = "co robisz!";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 66);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(215, 19);
            this.label18.TabIndex = 8;
            this.label18.Text = "Nie zmieniaj ich bez pewności";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.OrangeRed;
            this.label17.Location = new System.Drawing.Point(4, 28);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(119, 19);
            this.label17.TabIndex = 7;
            this.label17.Text = "nieodwracalne!";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Location = new System.Drawing.Point(4, 9);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(191, 19);
            this.label21.TabIndex = 4;
            this.label21.Text = "Uwaga!!! Te ustawienia są ";
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.metroButton42);
            this.panel21.Controls.Add(this.metroButton35);
            this.panel21.Controls.Add(this.label80);
            this.panel21.Controls.Add(this.label78);
            this.panel21.Controls.Add(this.label77);
            this.panel21.Controls.Add(this.label76);
            this.panel21.Location = new System.Drawing.Point(299, 29);
            this.panel21.Margin = new System.Windows.Forms.Padding(4);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(344, 431);
            this.panel21.TabIndex = 35;
            this.panel21.Visible = false;
            // 
            // metroButton42
            // 
            this.metroButton42.Location = new System.Drawing.Point(96, 240);
            this.metroButton42.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton42.Name = "metroButton42";
            this.metroButton42.Size = new System.Drawing.Size(150, 35);
            this.metroButton42.TabIndex = 43;
            this.metroButton42.Text = "Default";
            this.metroButton42.UseCustomBackColor = true;
            this.metroButton42.UseSelectable = true;
            this.metroButton42.Click += new System.EventHandler(this.metroButton42_Click);
            // 
            // metroButton35
            // 
            this.metroButton35.Location = new System.Drawing.Point(96, 197);
            this.metroButton35.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton35.Name = "metroButton35";
            this.metroButton35.Size = new System.Drawing.Size(150, 35);
            this.metroButton35.TabIndex = 42;
            this.metroButton35.Text = "Default";
            this.metroButton35.UseCustomBackColor = true;
            this.metroButton35.UseSelectable = true;
            this.metroButton35.Click += new System.EventHandler(this.metroButton35_Click);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(4, 398);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(181, 19);
            this.label80.TabIndex = 5;
            this.label80.Text = "Te ustawienia się zapiszą.";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(4, 44);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(238, 19);
            this.label78.TabIndex = 2;
            this.label78.Text = "wpisać \"data/DeveloperSettings\".";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(4, 25);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(314, 19);
            this.label77.TabIndex = 1;
            this.label77.Text = "urzytkowników, jeśli chcesz je włączyć musisz";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(4, 6);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(280, 19);
            this.label76.TabIndex = 0;
            this.label76.Text = "To są Ustawienia dla zaawansowanych";
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.button6);
            this.panel28.Controls.Add(this.label36);
            this.panel28.Controls.Add(this.label4);
            this.panel28.Location = new System.Drawing.Point(299, 29);
            this.panel28.Margin = new System.Windows.Forms.Padding(4);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(344, 431);
            this.panel28.TabIndex = 36;
            this.panel28.Visible = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(96, 197);
            this.button6.Margin = new System.Windows.Forms.Padding(4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(150, 35);
            this.button6.TabIndex = 41;
            this.button6.Text = "Default";
            this.button6.UseCustomBackColor = true;
            this.button6.UseSelectable = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(0, 4);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 19);
            this.label36.TabIndex = 15;
            this.label36.Text = "label36";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 280);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 19);
            this.label4.TabIndex = 14;
            this.label4.Text = "label4";
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.metroButton20);
            this.panel30.Controls.Add(this.label156);
            this.panel30.Controls.Add(this.label155);
            this.panel30.Controls.Add(this.label154);
            this.panel30.Controls.Add(this.label149);
            this.panel30.Controls.Add(this.label151);
            this.panel30.Controls.Add(this.label152);
            this.panel30.Controls.Add(this.label153);
            this.panel30.Location = new System.Drawing.Point(299, 29);
            this.panel30.Margin = new System.Windows.Forms.Padding(4);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(344, 431);
            this.panel30.TabIndex = 36;
            this.panel30.Visible = false;
            // 
            // metroButton20
            // 
            this.metroButton20.Location = new System.Drawing.Point(96, 197);
            this.metroButton20.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton20.Name = "metroButton20";
            this.metroButton20.Size = new System.Drawing.Size(150, 35);
            this.metroButton20.TabIndex = 42;
            this.metroButton20.Text = "Default";
            this.metroButton20.UseCustomBackColor = true;
            this.metroButton20.UseSelectable = true;
            this.metroButton20.Click += new System.EventHandler(this.metroButton20_Click);
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(4, 161);
            this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(186, 19);
            this.label156.TabIndex = 9;
            this.label156.Text = "Wpisz: \"OFF\" by wyłączyć.";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(4, 142);
            this.label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(174, 19);
            this.label155.TabIndex = 8;
            this.label155.Text = "Wpisz: \"ON\" by właczyć.";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(4, 63);
            this.label154.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(140, 19);
            this.label154.TabIndex = 6;
            this.label154.Text = "przy uruchomieniu.";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(4, 405);
            this.label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(181, 19);
            this.label149.TabIndex = 5;
            this.label149.Text = "Te ustawienia się zapiszą.";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(4, 44);
            this.label151.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(321, 19);
            this.label151.TabIndex = 2;
            this.label151.Text = "aplikacji, jeśli wyłączysz aplikacja pominie go";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(4, 25);
            this.label152.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(341, 19);
            this.label152.TabIndex = 1;
            this.label152.Text = "powoduje jego włączenie się przy uruchomieniu";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(4, 6);
            this.label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(260, 19);
            this.label153.TabIndex = 0;
            this.label153.Text = "Automatyczny changelog włączony";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.button14);
            this.panel5.Controls.Add(this.button15);
            this.panel5.Controls.Add(this.button26);
            this.panel5.Controls.Add(this.metroButton40);
            this.panel5.Controls.Add(this.gradient2);
            this.panel5.Controls.Add(this.metroButton39);
            this.panel5.Controls.Add(this.gradient1);
            this.panel5.Controls.Add(this.button27);
            this.panel5.Controls.Add(this.button28);
            this.panel5.Controls.Add(this.button23);
            this.panel5.Controls.Add(this.button25);
            this.panel5.Location = new System.Drawing.Point(299, 29);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(344, 431);
            this.panel5.TabIndex = 8;
            this.panel5.Visible = false;
            this.panel5.VisibleChanged += new System.EventHandler(this.panel5_VisibleChanged);
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(96, 111);
            this.button14.Margin = new System.Windows.Forms.Padding(4);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(150, 35);
            this.button14.TabIndex = 49;
            this.button14.Text = "Orange Gradient";
            this.button14.UseCustomBackColor = true;
            this.button14.UseSelectable = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(96, 68);
            this.button15.Margin = new System.Windows.Forms.Padding(4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(150, 35);
            this.button15.TabIndex = 48;
            this.button15.Text = "Violet Gradient";
            this.button15.UseCustomBackColor = true;
            this.button15.UseSelectable = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.White;
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.Location = new System.Drawing.Point(5, 461);
            this.button26.Margin = new System.Windows.Forms.Padding(4);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(84, 27);
            this.button26.TabIndex = 32;
            this.button26.Text = "Zapisz";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Visible = false;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // metroButton40
            // 
            this.metroButton40.Location = new System.Drawing.Point(96, 455);
            this.metroButton40.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton40.Name = "metroButton40";
            this.metroButton40.Size = new System.Drawing.Size(150, 35);
            this.metroButton40.TabIndex = 47;
            this.metroButton40.Text = "Bottom Color";
            this.metroButton40.UseCustomBackColor = true;
            this.metroButton40.UseSelectable = true;
            this.metroButton40.Visible = false;
            this.metroButton40.Click += new System.EventHandler(this.metroButton40_Click);
            // 
            // gradient2
            // 
            this.gradient2.Location = new System.Drawing.Point(96, 197);
            this.gradient2.Margin = new System.Windows.Forms.Padding(4);
            this.gradient2.Name = "gradient2";
            this.gradient2.Size = new System.Drawing.Size(150, 35);
            this.gradient2.TabIndex = 47;
            this.gradient2.Text = "Orange Gradient";
            this.gradient2.UseCustomBackColor = true;
            this.gradient2.UseSelectable = true;
            this.gradient2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradient2_MouseClick);
            // 
            // metroButton39
            // 
            this.metroButton39.Location = new System.Drawing.Point(96, 412);
            this.metroButton39.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton39.Name = "metroButton39";
            this.metroButton39.Size = new System.Drawing.Size(150, 35);
            this.metroButton39.TabIndex = 46;
            this.metroButton39.Text = "Top Color";
            this.metroButton39.UseCustomBackColor = true;
            this.metroButton39.UseSelectable = true;
            this.metroButton39.Visible = false;
            this.metroButton39.Click += new System.EventHandler(this.metroButton39_Click);
            // 
            // gradient1
            // 
            this.gradient1.Location = new System.Drawing.Point(96, 154);
            this.gradient1.Margin = new System.Windows.Forms.Padding(4);
            this.gradient1.Name = "gradient1";
            this.gradient1.Size = new System.Drawing.Size(150, 35);
            this.gradient1.TabIndex = 46;
            this.gradient1.Text = "Violet Gradient";
            this.gradient1.UseCustomBackColor = true;
            this.gradient1.UseSelectable = true;
            this.gradient1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradient1_MouseClick);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(96, 240);
            this.button27.Margin = new System.Windows.Forms.Padding(4);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(150, 35);
            this.button27.TabIndex = 43;
            this.button27.Text = "Kolor gradient tła";
            this.button27.UseCustomBackColor = true;
            this.button27.UseSelectable = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(96, 326);
            this.button28.Margin = new System.Windows.Forms.Padding(4);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(150, 35);
            this.button28.TabIndex = 42;
            this.button28.Text = "Kolor tła";
            this.button28.UseCustomBackColor = true;
            this.button28.UseSelectable = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(96, 283);
            this.button23.Margin = new System.Windows.Forms.Padding(4);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(150, 35);
            this.button23.TabIndex = 41;
            this.button23.Text = "Kolor paneli";
            this.button23.UseCustomBackColor = true;
            this.button23.UseSelectable = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(96, 369);
            this.button25.Margin = new System.Windows.Forms.Padding(4);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(150, 35);
            this.button25.TabIndex = 39;
            this.button25.Text = "Domyślny";
            this.button25.UseCustomBackColor = true;
            this.button25.UseSelectable = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.linkLabel19);
            this.panel9.Controls.Add(this.linkLabel21);
            this.panel9.Controls.Add(this.label106);
            this.panel9.Controls.Add(this.panel51);
            this.panel9.Controls.Add(this.panel37);
            this.panel9.Controls.Add(this.panel36);
            this.panel9.Controls.Add(this.label27);
            this.panel9.Controls.Add(this.label81);
            this.panel9.Controls.Add(this.label82);
            this.panel9.Controls.Add(this.panel53);
            this.panel9.Controls.Add(this.label83);
            this.panel9.Controls.Add(this.label90);
            this.panel9.Controls.Add(this.label105);
            this.panel9.Location = new System.Drawing.Point(299, 29);
            this.panel9.Margin = new System.Windows.Forms.Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(344, 431);
            this.panel9.TabIndex = 41;
            this.panel9.Visible = false;
            // 
            // linkLabel19
            // 
            this.linkLabel19.Location = new System.Drawing.Point(96, 240);
            this.linkLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.linkLabel19.Name = "linkLabel19";
        }
    }
}
