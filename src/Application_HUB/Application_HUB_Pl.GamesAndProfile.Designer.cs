using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using NAudio.Wave;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        private void InitializeGamesAndProfile()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Application_HUB_Pl));
            
            panel32.Size = new Size(269, 404);
            panel32.TabIndex = 79;
            
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 19;
            listBox1.Location = new Point(3, -1);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(232, 650);
            listBox1.TabIndex = 0;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            listBox1.DoubleClick += listBox1_DoubleClick;
            
            panel34.BorderStyle = BorderStyle.FixedSingle;
            panel34.Controls.Add(metroButton18);
            panel34.Controls.Add(label95);
            panel34.Controls.Add(label91);
            panel34.Controls.Add(linkLabel15);
            panel34.Controls.Add(metroButton9);
            panel34.Controls.Add(label89);
            panel34.Controls.Add(panel47);
            panel34.Controls.Add(label107);
            panel34.Controls.Add(label6);
            panel34.Location = new Point(278, 31);
            panel34.Name = "panel34";
            panel34.Size = new Size(353, 405);
            panel34.TabIndex = 68;
            panel34.Visible = false;
            
            metroButton18.Location = new Point(10, 42);
            metroButton18.Margin = new Padding(4, 4, 4, 4);
            metroButton18.Name = "metroButton18";
            metroButton18.Size = new Size(150, 35);
            metroButton18.TabIndex = 53;
            metroButton18.Text = "Get Achievements List";
            metroButton18.UseCustomBackColor = true;
            metroButton18.UseSelectable = true;
            metroButton18.Click += metroButton18_Click;
            
            label95.AutoSize = true;
            label95.Cursor = Cursors.Hand;
            label95.Location = new Point(0, 341);
            label95.Name = "label95";
            label95.Size = new Size(103, 19);
            label95.TabIndex = 45;
            label95.Text = "Game Folder:";
            label95.Visible = false;
            label95.Click += label95_Click;
            label95.MouseHover += label95_MouseHover;
            
            label91.AutoSize = true;
            label91.Location = new Point(2, 105);
            label91.Name = "label91";
            label91.Size = new Size(255, 19);
            label91.TabIndex = 44;
            label91.Text = "Xenia Emulator for Xbox 360 Games";
            
            linkLabel15.AutoSize = true;
            linkLabel15.Location = new Point(4, 382);
            linkLabel15.Name = "linkLabel15";
            linkLabel15.Size = new Size(85, 19);
            linkLabel15.TabIndex = 42;
            linkLabel15.TabStop = true;
            linkLabel15.Text = "linkLabel15";
            linkLabel15.Click += linkLabel15_Click;
            
            metroButton9.Location = new Point(247, 360);
            metroButton9.Margin = new Padding(4, 4, 4, 4);
            metroButton9.Name = "metroButton9";
            metroButton9.Size = new Size(96, 35);
            metroButton9.TabIndex = 38;
            metroButton9.Text = "Play";
            metroButton9.UseCustomBackColor = true;
            metroButton9.UseSelectable = true;
            metroButton9.Click += metroButton9_Click;
            
            label89.AutoSize = true;
            label89.Location = new Point(-1, 5);
            label89.Name = "label89";
            label89.Size = new Size(122, 19);
            label89.TabIndex = 0;
            label89.Text = "Selected Game:";
            label89.Visible = false;
            
            panel47.BorderStyle = BorderStyle.FixedSingle;
            panel47.Controls.Add(metroButton36);
            panel47.Controls.Add(metroButton22);
            panel47.Controls.Add(label93);
            panel47.Controls.Add(label92);
            panel47.Controls.Add(textBox100);
            panel47.Controls.Add(metroButton13);
            panel47.Controls.Add(linkLabel17);
            panel47.Controls.Add(metroButton12);
            panel47.Controls.Add(linkLabel16);
            panel47.Controls.Add(metroButton10);
            panel47.Controls.Add(metroButton11);
            panel47.Location = new Point(6, 128);
            panel47.Name = "panel47";
            panel47.Size = new Size(337, 194);
            panel47.TabIndex = 43;
            
            metroButton36.Location = new Point(181, 49);
            metroButton36.Margin = new Padding(4, 4, 4, 4);
            metroButton36.Name = "metroButton36";
            metroButton36.Size = new Size(150, 35);
            metroButton36.TabIndex = 54;
            metroButton36.Text = "Pobierz Xenia";
            metroButton36.UseCustomBackColor = true;
            metroButton36.UseSelectable = true;
            metroButton36.Click += metroButton36_Click;
            
            metroButton22.Location = new Point(3, 92);
            metroButton22.Margin = new Padding(4, 4, 4, 4);
            metroButton22.Name = "metroButton22";
            metroButton22.Size = new Size(151, 35);
            metroButton22.TabIndex = 53;
            metroButton22.Text = "Poprawka gry (Opcjonalnie)";
            metroButton22.UseCustomBackColor = true;
            metroButton22.UseSelectable = true;
            metroButton22.Click += metroButton22_Click;
            metroButton22.MouseHover += metroButton22_MouseHover;
            
            label93.AutoSize = true;
            label93.Location = new Point(4, 133);
            label93.Name = "label93";
            label93.Size = new Size(60, 19);
            label93.TabIndex = 50;
            label93.Text = "label93";
            label93.Visible = false;
            
            label92.AutoSize = true;
            label92.Location = new Point(233, 160);
            label92.Name = "label92";
            label92.Size = new Size(99, 19);
            label92.TabIndex = 49;
            label92.Text = "Game Name";
            
            textBox100.Location = new Point(182, 133);
            textBox100.Name = "textBox100";
            textBox100.Size = new Size(150, 24);
            textBox100.TabIndex = 48;
            textBox100.KeyPress += textBox100_KeyPress;
            
            metroButton13.Location = new Point(3, 49);
            metroButton13.Margin = new Padding(4, 4, 4, 4);
            metroButton13.Name = "metroButton13";
            metroButton13.Size = new Size(151, 35);
            metroButton13.TabIndex = 47;
            metroButton13.Text = "Edit Xenia Games";
            metroButton13.UseCustomBackColor = true;
            metroButton13.UseSelectable = true;
            metroButton13.Click += metroButton13_Click;
            
            linkLabel17.AutoSize = true;
            linkLabel17.Location = new Point(4, 151);
            linkLabel17.Name = "linkLabel17";
            linkLabel17.Size = new Size(172, 19);
            linkLabel17.TabIndex = 46;
            linkLabel17.TabStop = true;
            linkLabel17.Text = "Simple Xenia instruction";
            linkLabel17.Click += linkLabel17_Click;
            
            metroButton12.Location = new Point(180, 92);
            metroButton12.Margin = new Padding(4, 4, 4, 4);
            metroButton12.Name = "metroButton12";
            metroButton12.Size = new Size(150, 35);
            metroButton12.TabIndex = 45;
            metroButton12.Text = "Save";
            metroButton12.UseCustomBackColor = true;
            metroButton12.UseSelectable = true;
            metroButton12.Click += metroButton12_Click;
            
            linkLabel16.AutoSize = true;
            linkLabel16.Location = new Point(4, 170);
            linkLabel16.Name = "linkLabel16";
            linkLabel16.Size = new Size(194, 19);
            linkLabel16.TabIndex = 44;
            linkLabel16.TabStop = true;
            linkLabel16.Text = "How to use Xenia Emulator";
            linkLabel16.Click += linkLabel16_Click;
            
            metroButton10.Location = new Point(4, 6);
            metroButton10.Margin = new Padding(4, 4, 4, 4);
            metroButton10.Name = "metroButton10";
            metroButton10.Size = new Size(150, 35);
            metroButton10.TabIndex = 40;
            metroButton10.Text = "Select Xenia File";
            metroButton10.UseCustomBackColor = true;
            metroButton10.UseSelectable = true;
            metroButton10.Click += metroButton10_Click;
            
            metroButton11.Location = new Point(181, 6);
            metroButton11.Margin = new Padding(4, 4, 4, 4);
            metroButton11.Name = "metroButton11";
            metroButton11.Size = new Size(150, 35);
            metroButton11.TabIndex = 41;
            metroButton11.Text = "Select Game File";
            metroButton11.UseCustomBackColor = true;
            metroButton11.UseSelectable = true;
            metroButton11.Click += metroButton11_Click;
            
            label107.AutoSize = true;
            label107.Cursor = Cursors.Hand;
            label107.Location = new Point(0, 360);
            label107.Name = "label107";
            label107.Size = new Size(109, 19);
            label107.TabIndex = 55;
            label107.Text = "Game Version:";
            label107.Visible = false;
            
            label6.AutoSize = true;
            label6.Cursor = Cursors.Hand;
            label6.Location = new Point(0, 322);
            label6.Name = "label6";
            label6.Size = new Size(97, 19);
            label6.TabIndex = 56;
            label6.Text = "Playing Time:";
            label6.Visible = false;
            
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Controls.Add(progressBar4);
            panel11.Controls.Add(loadingCircle1);
            panel11.Controls.Add(label115);
            panel11.Controls.Add(label114);
            panel11.Controls.Add(listBox4);
            panel11.Controls.Add(listBox3);
            panel11.Controls.Add(label88);
            panel11.Controls.Add(label87);
            panel11.Controls.Add(textBox3);
            panel11.Controls.Add(checkBox3);
            panel11.Controls.Add(label84);
            panel11.Controls.Add(metroButton8);
            panel11.Controls.Add(metroButton4);
            panel11.Controls.Add(label70);
            panel11.Location = new Point(278, 31);
            panel11.Name = "panel11";
            panel11.Size = new Size(353, 405);
            panel11.TabIndex = 67;
            
            progressBar4.Location = new Point(4, 375);
            progressBar4.Name = "progressBar4";
            progressBar4.Size = new Size(346, 23);
            progressBar4.Style = MetroFramework.MetroColorStyle.Purple;
            progressBar4.TabIndex = 58;
            progressBar4.Visible = false;
            
            loadingCircle1.Location = new Point(317, 237);
            loadingCircle1.Name = "loadingCircle1";
            loadingCircle1.Size = new Size(33, 33);
            loadingCircle1.TabIndex = 57;
            loadingCircle1.TabStop = false;
            loadingCircle1.Visible = false;
            
            label115.AutoSize = true;
            label115.Location = new Point(0, 236);
            label115.Name = "label115";
            label115.Size = new Size(68, 19);
            label115.TabIndex = 46;
            label115.Text = "label115";
            label115.Visible = false;
            
            label114.AutoSize = true;
            label114.Location = new Point(0, 210);
            label114.Name = "label114";
            label114.Size = new Size(68, 19);
            label114.TabIndex = 45;
            label114.Text = "label114";
            
            listBox4.FormattingEnabled = true;
            listBox4.ItemHeight = 19;
            listBox4.Location = new Point(182, 273);
            listBox4.Name = "listBox4";
            listBox4.Size = new Size(168, 80);
            listBox4.TabIndex = 44;
            listBox4.Visible = false;
            listBox4.SelectedIndexChanged += listBox4_SelectedIndexChanged;
            
            listBox3.FormattingEnabled = true;
            listBox3.ItemHeight = 19;
            listBox3.Location = new Point(4, 273);
            listBox3.Name = "listBox3";
            listBox3.Size = new Size(168, 80);
            listBox3.TabIndex = 1;
            listBox3.Visible = false;
            listBox3.SelectedIndexChanged += listBox3_SelectedIndexChanged;
            
            label88.AutoSize = true;
            label88.Location = new Point(0, 186);
            label88.Name = "label88";
            label88.Size = new Size(60, 19);
            label88.TabIndex = 43;
            label88.Text = "label88";
            
            label87.AutoSize = true;
            label87.Location = new Point(0, 78);
            label87.Name = "label87";
            label87.Size = new Size(60, 19);
            label87.TabIndex = 42;
            label87.Text = "label87";
            
            textBox3.Location = new Point(4, 50);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(344, 24);
            textBox3.TabIndex = 41;
            textBox3.TextChanged += textBox3_TextChanged_1;
            
            checkBox3.AutoSize = true;
            checkBox3.Location = new Point(4, 112);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(106, 23);
            checkBox3.TabIndex = 40;
            checkBox3.Text = "checkBox3";
            checkBox3.UseVisualStyleBackColor = true;
            
            label84.AutoSize = true;
            label84.Location = new Point(0, 138);
            label84.Name = "label84";
            label84.Size = new Size(60, 19);
            label84.TabIndex = 38;
            label84.Text = "label84";
            
            metroButton8.Location = new Point(137, 8);
            metroButton8.Margin = new Padding(4, 4, 4, 4);
            metroButton8.Name = "metroButton8";
            metroButton8.Size = new Size(126, 35);
            metroButton8.TabIndex = 37;
            metroButton8.UseCustomBackColor = true;
            metroButton8.UseSelectable = true;
            metroButton8.Click += metroButton8_Click;
            
            metroButton4.Location = new Point(3, 8);
            metroButton4.Margin = new Padding(4, 4, 4, 4);
            metroButton4.Name = "metroButton4";
            metroButton4.Size = new Size(126, 35);
            metroButton4.TabIndex = 36;
            metroButton4.UseCustomBackColor = true;
            metroButton4.UseSelectable = true;
            metroButton4.Click += metroButton4_Click;
            
            label70.AutoSize = true;
            label70.Location = new Point(4, 353);
            label70.Name = "label70";
            label70.Size = new Size(263, 19);
            label70.TabIndex = 1;
            label70.Text = "Waiting for the application process...";
            label70.Visible = false;
            
            panel48.BorderStyle = BorderStyle.FixedSingle;
            panel48.Controls.Add(listBox2);
            panel48.Controls.Add(metroButton16);
            panel48.Controls.Add(metroButton15);
            panel48.Controls.Add(label94);
            panel48.Controls.Add(metroButton14);
            panel48.Controls.Add(panel50);
            panel48.Location = new Point(278, 31);
            panel48.Name = "panel48";
            panel48.Size = new Size(353, 405);
            panel48.TabIndex = 69;
            panel48.Visible = false;
            
            listBox2.FormattingEnabled = true;
            listBox2.ItemHeight = 19;
            listBox2.Location = new Point(172, 23);
            listBox2.Name = "listBox2";
            listBox2.Size = new Size(171, 99);
            listBox2.TabIndex = 39;
            listBox2.SelectedIndexChanged += listBox2_SelectedIndexChanged;
            
            metroButton16.Enabled = false;
            metroButton16.Location = new Point(5, 66);
            metroButton16.Margin = new Padding(4, 4, 4, 4);
            metroButton16.Name = "metroButton16";
            metroButton16.Size = new Size(151, 35);
            metroButton16.TabIndex = 49;
            metroButton16.Text = "Edit Xenia Games";
            metroButton16.UseCustomBackColor = true;
            metroButton16.UseSelectable = true;
            metroButton16.Click += metroButton16_Click;
            
            metroButton15.Location = new Point(5, 23);
            metroButton15.Margin = new Padding(4, 4, 4, 4);
            metroButton15.Name = "metroButton15";
            metroButton15.Size = new Size(151, 35);
            metroButton15.TabIndex = 48;
            metroButton15.Text = "Edit Xenia Games";
            metroButton15.UseCustomBackColor = true;
            metroButton15.UseSelectable = true;
            metroButton15.Click += metroButton15_Click;
            
            label94.AutoSize = true;
            label94.Location = new Point(2, 325);
            label94.Name = "label94";
            label94.Size = new Size(60, 19);
            label94.TabIndex = 40;
            label94.Text = "label94";
            label94.Visible = false;
            
            metroButton14.Location = new Point(247, 360);
            metroButton14.Margin = new Padding(4, 4, 4, 4);
            metroButton14.Name = "metroButton14";
            metroButton14.Size = new Size(96, 35);
            metroButton14.TabIndex = 38;
            metroButton14.Text = "Play";
            metroButton14.UseCustomBackColor = true;
            metroButton14.UseSelectable = true;
            metroButton14.Click += metroButton14_Click;
            
            panel50.BorderStyle = BorderStyle.FixedSingle;
            panel50.Controls.Add(label116);
            panel50.Controls.Add(label14);
            panel50.Controls.Add(label103);
            panel50.Controls.Add(label97);
            panel50.Location = new Point(6, 128);
            panel50.Name = "panel50";
            panel50.Size = new Size(337, 194);
            panel50.TabIndex = 50;
            
            label116.AutoSize = true;
            label116.Cursor = Cursors.Hand;
            label116.Location = new Point(4, 97);
            label116.Name = "label116";
            label116.Size = new Size(68, 38);
            label116.TabIndex = 3;
            label116.Text = "label116\r\ne";
            label116.Visible = false;
            label116.Click += label116_Click;
            
            label14.AutoSize = true;
            label14.Location = new Point(4, 140);
            label14.Name = "label14";
            label14.Size = new Size(60, 38);
            label14.TabIndex = 2;
            label14.Text = "label14\r\ne";
            
            label103.AutoSize = true;
            label103.Cursor = Cursors.Hand;
            label103.Location = new Point(4, 54);
            label103.Name = "label103";
            label103.Size = new Size(68, 38);
            label103.TabIndex = 1;
            label103.Text = "label103\r\ne";
            label103.Visible = false;
            label103.Click += label103_Click;
            
            label97.AutoSize = true;
            label97.Cursor = Cursors.Hand;
            label97.Location = new Point(4, 8);
            label97.Name = "label97";
            label97.Size = new Size(60, 38);
            label97.TabIndex = 0;
            label97.Text = "label97\r\ne";
            label97.Visible = false;
            label97.Click += label97_Click;
            
            panel68.BorderStyle = BorderStyle.FixedSingle;
            panel68.Controls.Add(label147);
            panel68.Controls.Add(label140);
            panel68.Controls.Add(label138);
            panel68.Controls.Add(label137);
            panel68.Controls.Add(label136);
            panel68.Controls.Add(panel75);
            panel68.Controls.Add(panel79);
            panel68.Controls.Add(panel76);
            panel68.Controls.Add(panel72);
            panel68.Controls.Add(panel69);
            panel68.Controls.Add(panel82);
            panel68.Controls.Add(panel74);
            panel68.Controls.Add(panel73);
            panel68.Controls.Add(panel71);
            panel68.Controls.Add(panel70);
            panel68.Controls.Add(panel81);
            panel68.Controls.Add(panel80);
            panel68.Controls.Add(panel78);
            panel68.Controls.Add(panel77);
            panel68.Location = new Point(278, 31);
            panel68.Name = "panel68";
            panel68.Size = new Size(353, 405);
            panel68.TabIndex = 69;
            panel68.Visible = false;
            
            label147.AutoSize = true;
            label147.Location = new Point(-1, 45);
            label147.Name = "label147";
            label147.Size = new Size(119, 19);
            label147.TabIndex = 87;
            label147.Text = "Ostatnio Grane:";
            
            label140.AutoSize = true;
            label140.Location = new Point(-1, 65);
            label140.Name = "label140";
            label140.Size = new Size(133, 19);
            label140.TabIndex = 47;
            label140.Text = "Ostatnio Aktywny:";
            
            label138.AutoSize = true;
            label138.Location = new Point(-1, 85);
            label138.Name = "label138";
            label138.Size = new Size(85, 19);
            label138.TabIndex = 46;
            label138.Text = "Utworzono:";
            
            label137.AutoSize = true;
            label137.Location = new Point(-1, 25);
            label137.Name = "label137";
            label137.Size = new Size(116, 19);
            label137.TabIndex = 45;
            label137.Text = "Poziom Gracza:";
            
            label136.AutoSize = true;
            label136.Location = new Point(-1, 5);
            label136.Name = "label136";
            label136.Size = new Size(42, 19);
            label136.TabIndex = 0;
            label136.Text = "Nick:";
            
            panel75.BorderStyle = BorderStyle.FixedSingle;
            panel75.Controls.Add(metroButton65);
            panel75.Controls.Add(checkBox8);
            panel75.Controls.Add(checkBox7);
            panel75.Controls.Add(checkBox6);
            panel75.Controls.Add(label146);
            panel75.Controls.Add(checkBox5);
            panel75.Controls.Add(textBox6);
            panel75.Controls.Add(label145);
            panel75.Controls.Add(metroButton62);
            panel75.Controls.Add(metroButton63);
            panel75.Location = new Point(6, 128);
            panel75.Name = "panel75";
            panel75.Size = new Size(337, 194);
            panel75.TabIndex = 52;
            panel75.Visible = false;
            
            metroButton65.Location = new Point(216, 86);
            metroButton65.Margin = new Padding(4, 4, 4, 4);
            metroButton65.Name = "metroButton65";
            metroButton65.Size = new Size(115, 35);
            metroButton65.TabIndex = 59;
            metroButton65.Text = "Usuń Konto";
            metroButton65.UseCustomBackColor = true;
            metroButton65.UseSelectable = true;
            metroButton65.Visible = false;
            metroButton65.Click += metroButton65_Click;
            
            checkBox8.AutoSize = true;
            checkBox8.Checked = true;
            checkBox8.CheckState = CheckState.Checked;
            checkBox8.Location = new Point(1, 114);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(191, 23);
            checkBox8.TabIndex = 58;
            checkBox8.Text = "Data Utworzenia Konta";
            checkBox8.UseVisualStyleBackColor = true;
            checkBox8.CheckedChanged += checkBox8_CheckedChanged;
            
            checkBox7.AutoSize = true;
            checkBox7.Checked = true;
            checkBox7.CheckState = CheckState.Checked;
            checkBox7.Location = new Point(1, 91);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(167, 23);
            checkBox7.TabIndex = 57;
            checkBox7.Text = "Ostatnia Aktywność";
            checkBox7.UseVisualStyleBackColor = true;
            checkBox7.CheckedChanged += checkBox7_CheckedChanged;
            
            checkBox6.AutoSize = true;
            checkBox6.Checked = true;
            checkBox6.CheckState = CheckState.Checked;
            checkBox6.Location = new Point(1, 68);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(137, 23);
            checkBox6.TabIndex = 56;
            checkBox6.Text = "Ostatnio Grane";
            checkBox6.UseVisualStyleBackColor = true;
            checkBox6.CheckedChanged += checkBox6_CheckedChanged;
            
            label146.AutoSize = true;
            label146.Location = new Point(0, 26);
            label146.Name = "label146";
            label146.Size = new Size(97, 19);
            label146.TabIndex = 55;
            label146.Text = "Widoczność:";
            label146.TextAlign = ContentAlignment.TopCenter;
            
            checkBox5.AutoSize = true;
            checkBox5.Checked = true;
            checkBox5.CheckState = CheckState.Checked;
            checkBox5.Location = new Point(1, 46);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(134, 23);
            checkBox5.TabIndex = 54;
            checkBox5.Text = "Poziom Gracza";
            checkBox5.UseVisualStyleBackColor = true;
            checkBox5.CheckedChanged += checkBox5_CheckedChanged;
            
            textBox6.Location = new Point(216, 7);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(114, 24);
            textBox6.TabIndex = 51;
            textBox6.TextChanged += textBox6_TextChanged_1;
            
            label145.AutoSize = true;
            label145.Location = new Point(0, 6);
            label145.Name = "label145";
            label145.Size = new Size(129, 19);
            label145.TabIndex = 49;
            label145.Text = "Ustawienia Konta";
            
            metroButton62.Enabled = false;
            metroButton62.Location = new Point(216, 43);
            metroButton62.Margin = new Padding(4, 4, 4, 4);
            metroButton62.Name = "metroButton62";
            metroButton62.Size = new Size(115, 35);
            metroButton62.TabIndex = 53;
            metroButton62.Text = "Zmień Nick";
            metroButton62.UseCustomBackColor = true;
            metroButton62.UseSelectable = true;
            metroButton62.Click += metroButton62_Click;
            
            metroButton63.Enabled = false;
            metroButton63.Location = new Point(216, 43);
            metroButton63.Margin = new Padding(4, 4, 4, 4);
            metroButton63.Name = "metroButton63";
            metroButton63.Size = new Size(116, 35);
            metroButton63.TabIndex = 50;
            metroButton63.Text = "Stwórz konto";
            metroButton63.UseCustomBackColor = true;
            metroButton63.UseSelectable = true;
            metroButton63.Click += metroButton63_Click;
            
            panel79.AutoScroll = true;
            panel79.BorderStyle = BorderStyle.FixedSingle;
            panel79.Controls.Add(panel84);
            panel79.Controls.Add(linkLabel20);
            panel79.Controls.Add(listBox6);
            panel79.Controls.Add(metroButton66);
            panel79.Controls.Add(linkLabel18);
            panel79.Controls.Add(label165);
            panel79.Controls.Add(label167);
            panel79.Controls.Add(label168);
            panel79.Controls.Add(label169);
            panel79.Controls.Add(label170);
            panel79.Controls.Add(label171);
            panel79.Location = new Point(6, 128);
            panel79.Name = "panel79";
            panel79.Size = new Size(337, 194);
            panel79.TabIndex = 89;
            panel79.Visible = false;
            
            panel84.AutoScroll = true;
            panel84.BorderStyle = BorderStyle.FixedSingle;
            panel84.Location = new Point(3, 127);
            panel84.Name = "panel84";
            panel84.Size = new Size(124, 206);
            panel84.TabIndex = 101;
            panel84.Visible = false;
            
            linkLabel20.AutoSize = true;
            linkLabel20.Enabled = false;
            linkLabel20.Location = new Point(-1, 104);
            linkLabel20.Name = "linkLabel20";
            linkLabel20.Size = new Size(49, 19);
            linkLabel20.TabIndex = 100;
            linkLabel20.TabStop = true;
            linkLabel20.Text = "Ranks";
            linkLabel20.Visible = false;
            linkLabel20.Click += linkLabel20_Click;
            
            listBox6.FormattingEnabled = true;
            listBox6.ItemHeight = 19;
            listBox6.Location = new Point(166, 3);
            listBox6.Name = "listBox6";
            listBox6.Size = new Size(143, 118);
            listBox6.TabIndex = 99;
            listBox6.SelectedIndexChanged += listBox6_SelectedIndexChanged;
            
            metroButton66.Enabled = false;
            metroButton66.Location = new Point(194, 130);
            metroButton66.Margin = new Padding(4, 4, 4, 4);
            metroButton66.Name = "metroButton66";
            metroButton66.Size = new Size(115, 35);
            metroButton66.TabIndex = 98;
            metroButton66.Text = "Usuń Znajomego";
            metroButton66.UseCustomBackColor = true;
            metroButton66.UseSelectable = true;
            metroButton66.Click += metroButton66_Click;
            
            linkLabel18.AutoSize = true;
            linkLabel18.Enabled = false;
            linkLabel18.Location = new Point(247, 171);
            linkLabel18.Name = "linkLabel18";
            linkLabel18.Size = new Size(64, 19);
            linkLabel18.TabIndex = 97;
            linkLabel18.TabStop = true;
            linkLabel18.Text = "Copy ID";
            linkLabel18.Click += linkLabel18_Click;
            
            label165.AutoSize = true;
            label165.Location = new Point(-1, 171);
            label165.Name = "label165";
            label165.Size = new Size(52, 19);
            label165.TabIndex = 96;
            label165.Text = "WARN";
            label165.Visible = false;
            
            label167.AutoSize = true;
            label167.Location = new Point(0, 46);
            label167.Name = "label167";
            label167.Size = new Size(133, 19);
            label167.TabIndex = 92;
            label167.Text = "Ostatnio Aktywny:";
            label167.Visible = false;
            
            label168.AutoSize = true;
            label168.Location = new Point(0, 66);
            label168.Name = "label168";
            label168.Size = new Size(119, 19);
            label168.TabIndex = 91;
            label168.Text = "Ostatnio Grane:";
            label168.Visible = false;
            
            label169.AutoSize = true;
            label169.Location = new Point(-1, 85);
            label169.Name = "label169";
            label169.Size = new Size(85, 19);
            label169.TabIndex = 90;
            label169.Text = "Utworzono:";
            label169.Visible = false;
            
            label170.AutoSize = true;
            label170.Location = new Point(0, 26);
            label170.Name = "label170";
            label170.Size = new Size(116, 19);
            label170.TabIndex = 89;
            label170.Text = "Poziom Gracza:";
            label170.Visible = false;
            
            label171.AutoSize = true;
            label171.Location = new Point(0, 6);
            label171.Name = "label171";
            label171.Size = new Size(42, 19);
            label171.TabIndex = 88;
            label171.Text = "Nick:";
            label171.Visible = false;
            
            panel76.BorderStyle = BorderStyle.FixedSingle;
            panel76.Controls.Add(linkLabel3);
            panel76.Controls.Add(label159);
            panel76.Controls.Add(label150);
            panel76.Controls.Add(metroButton64);
            panel76.Controls.Add(textBox10);
            panel76.Controls.Add(label148);
            panel76.Controls.Add(label160);
            panel76.Controls.Add(label161);
            panel76.Controls.Add(label162);
            panel76.Controls.Add(label163);
            panel76.Location = new Point(6, 128);
            panel76.Name = "panel76";
            panel76.Size = new Size(337, 194);
            panel76.TabIndex = 52;
            
            linkLabel3.AutoSize = true;
            linkLabel3.Location = new Point(247, 171);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new Size(64, 19);
            linkLabel3.TabIndex = 97;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "Copy ID";
            linkLabel3.Click += linkLabel3_Click;
            
            label159.AutoSize = true;
            label159.Location = new Point(-1, 171);
            label159.Name = "label159";
            label159.Size = new Size(52, 19);
            label159.TabIndex = 96;
            label159.Text = "WARN";
            label159.Visible = false;
            
            label150.AutoSize = true;
            label150.Location = new Point(150, 6);
            label150.Name = "label150";
            label150.Size = new Size(57, 19);
            label150.TabIndex = 95;
            label150.Text = "User ID:";
            
            metroButton64.Enabled = false;
            metroButton64.Location = new Point(216, 43);
            metroButton64.Margin = new Padding(4, 4, 4, 4);
            metroButton64.Name = "metroButton64";
            metroButton64.Size = new Size(115, 35);
            metroButton64.TabIndex = 94;
            metroButton64.Text = "Zaproś Gracza";
            metroButton64.UseCustomBackColor = true;
            metroButton64.UseSelectable = true;
            metroButton64.Click += metroButton64_Click;
            
            textBox10.Location = new Point(216, 7);
            textBox10.Name = "textBox10";
            textBox10.Size = new Size(114, 24);
            textBox10.TabIndex = 93;
            
            label148.AutoSize = true;
            label148.Location = new Point(0, 46);
            label148.Name = "label148";
            label148.Size = new Size(133, 19);
            label148.TabIndex = 92;
            label148.Text = "Ostatnio Aktywny:";
            label148.Visible = false;
            
            label160.AutoSize = true;
            label160.Location = new Point(0, 66);
            label160.Name = "label160";
            label160.Size = new Size(119, 19);
            label160.TabIndex = 91;
            label160.Text = "Ostatnio Grane:";
            label160.Visible = false;
            
            label161.AutoSize = true;
            label161.Location = new Point(-1, 85);
            label161.Name = "label161";
            label161.Size = new Size(85, 19);
            label161.TabIndex = 90;
            label161.Text = "Utworzono:";
            label161.Visible = false;
            
            label162.AutoSize = true;
            label162.Location = new Point(0, 26);
            label162.Name = "label162";
            label162.Size = new Size(116, 19);
            label162.TabIndex = 89;
            label162.Text = "Poziom Gracza:";
            label162.Visible = false;
            
            label163.AutoSize = true;
            label163.Location = new Point(0, 6);
            label163.Name = "label163";
            label163.Size = new Size(42, 19);
            label163.TabIndex = 88;
            label163.Text = "Nick:";
            label163.Visible = false;
            
            panel72.BorderStyle = BorderStyle.FixedSingle;
            panel72.Controls.Add(label158);
            panel72.Controls.Add(label157);
            panel72.Controls.Add(label141);
            panel72.Controls.Add(label142);
            panel72.Controls.Add(label143);
            panel72.Controls.Add(label144);
            panel72.Location = new Point(6, 128);
            panel72.Name = "panel72";
            panel72.Size = new Size(337, 194);
            panel72.TabIndex = 48;
            panel72.Visible = false;
            
            label158.AutoSize = true;
            label158.Location = new Point(0, 104);
            label158.Name = "label158";
            label158.Size = new Size(21, 19);
            label158.TabIndex = 53;
            label158.Text = "5.";
            
            label157.AutoSize = true;
            label157.Location = new Point(0, 85);
            label157.Name = "label157";
            label157.Size = new Size(21, 19);
            label157.TabIndex = 52;
            label157.Text = "4.";
            
            label141.AutoSize = true;
            label141.Location = new Point(0, 46);
            label141.Name = "label141";
            label141.Size = new Size(21, 19);
            label141.TabIndex = 51;
            label141.Text = "2.";
            
            label142.AutoSize = true;
            label142.Location = new Point(0, 66);
            label142.Name = "label142";
            label142.Size = new Size(21, 19);
            label142.TabIndex = 50;
            label142.Text = "3.";
            
            label143.AutoSize = true;
            label143.Location = new Point(0, 26);
            label143.Name = "label143";
            label143.Size = new Size(21, 19);
            label143.TabIndex = 49;
            label143.Text = "1.";
            
            label144.AutoSize = true;
            label144.Location = new Point(0, 6);
            label144.Name = "label144";
            label144.Size = new Size(163, 19);
            label144.TabIndex = 48;
            label144.Text = "Najpopularniejsze Gry:";
            
            panel69.BorderStyle = BorderStyle.FixedSingle;
            panel69.Controls.Add(label164);
            panel69.Controls.Add(label139);
            panel69.Location = new Point(6, 128);
            panel69.Name = "panel69";
            panel69.Size = new Size(337, 194);
            panel69.TabIndex = 44;
            panel69.Visible = false;
            
            label164.AutoSize = true;
            label164.Location = new Point(-1, 44);
            label164.Name = "label164";
            label164.Size = new Size(200, 19);
            label164.TabIndex = 48;
            label164.Text = "Zdobyte Punkty za czas gry:";
            
            label139.AutoSize = true;
            label139.Location = new Point(-1, 6);
            label139.Name = "label139";
            label139.Size = new Size(146, 19);
            label139.TabIndex = 47;
            label139.Text = "Ogólny czas grania:";
            
            panel82.AutoScroll = true;
            panel82.BorderStyle = BorderStyle.FixedSingle;
            panel82.Controls.Add(metroButton72);
            panel82.Controls.Add(label172);
            panel82.Controls.Add(panel83);
            panel82.Controls.Add(metroButton71);
            panel82.Controls.Add(metroButton70);
            panel82.Controls.Add(metroButton68);
            panel82.Controls.Add(label166);
            panel82.Controls.Add(metroButton67);
            panel82.Location = new Point(6, 128);
            panel82.Name = "panel82";
            panel82.Size = new Size(337, 194);
            panel82.TabIndex = 60;
            panel82.Visible = false;
            
            metroButton72.Location = new Point(-1, 61);
            metroButton72.Margin = new Padding(4, 4, 4, 4);
            metroButton72.Name = "metroButton72";
            metroButton72.Size = new Size(154, 35);
            metroButton72.TabIndex = 66;
            metroButton72.Text = "Your Ranks";
            metroButton72.UseCustomBackColor = true;
            metroButton72.UseSelectable = true;
            metroButton72.Click += metroButton72_Click;
            
            label172.AutoSize = true;
            label172.Location = new Point(0, 30);
            label172.Name = "label172";
            label172.Size = new Size(108, 19);
            label172.TabIndex = 65;
            label172.Text = "Your multiplier:";
            
            panel83.AutoScroll = true;
            panel83.BorderStyle = BorderStyle.FixedSingle;
            panel83.Location = new Point(182, 61);
            panel83.Name = "panel83";
            panel83.Size = new Size(124, 206);
            panel83.TabIndex = 64;
            panel83.Visible = false;
            
            metroButton71.Enabled = false;
            metroButton71.Location = new Point(-1, 232);
            metroButton71.Margin = new Padding(4, 4, 4, 4);
            metroButton71.Name = "metroButton71";
            metroButton71.Size = new Size(154, 35);
            metroButton71.TabIndex = 63;
            metroButton71.Text = "MVP+ 3x multiplier";
            metroButton71.UseCustomBackColor = true;
            metroButton71.UseSelectable = true;
            metroButton71.Click += metroButton71_Click;
            
            metroButton70.Enabled = false;
            metroButton70.Location = new Point(-1, 189);
            metroButton70.Margin = new Padding(4, 4, 4, 4);
            metroButton70.Name = "metroButton70";
            metroButton70.Size = new Size(154, 35);
            metroButton70.TabIndex = 62;
            metroButton70.Text = "MVP 2.5x multiplier";
            metroButton70.UseCustomBackColor = true;
            metroButton70.UseSelectable = true;
            metroButton70.Click += metroButton70_Click;
            
            metroButton68.Enabled = false;
            metroButton68.Location = new Point(-1, 146);
            metroButton68.Margin = new Padding(4, 4, 4, 4);
            metroButton68.Name = "metroButton68";
            metroButton68.Size = new Size(154, 35);
            metroButton68.TabIndex = 61;
            metroButton68.Text = "VIP+ 2x multiplier";
            metroButton68.UseCustomBackColor = true;
            metroButton68.UseSelectable = true;
            metroButton68.Click += metroButton68_Click;
            
            label166.AutoSize = true;
            label166.Location = new Point(0, 6);
            label166.Name = "label166";
            label166.Size = new Size(129, 19);
            label166.TabIndex = 60;
            label166.Text = "Ustawienia Konta";
            
            metroButton67.Enabled = false;
            metroButton67.Location = new Point(-1, 103);
            metroButton67.Margin = new Padding(4, 4, 4, 4);
            metroButton67.Name = "metroButton67";
            metroButton67.Size = new Size(154, 35);
            metroButton67.TabIndex = 59;
            metroButton67.Text = "VIP 1.5x multiplier";
            metroButton67.UseCustomBackColor = true;
            metroButton67.UseSelectable = true;
            metroButton67.Click += metroButton67_Click;
            
            panel74.BackColor = Color.Silver;
            panel74.BorderStyle = BorderStyle.FixedSingle;
            panel74.Location = new Point(138, 105);
            panel74.Name = "panel74";
            panel74.Size = new Size(45, 43);
            panel74.TabIndex = 86;
            panel74.Click += panel74_Click;
            
            panel73.BackColor = Color.Silver;
            panel73.BorderStyle = BorderStyle.FixedSingle;
            panel73.Location = new Point(189, 105);
            panel73.Name = "panel73";
            panel73.Size = new Size(45, 43);
            panel73.TabIndex = 85;
            panel73.Click += panel73_Click;
            
            panel71.BackColor = Color.Silver;
            panel71.BorderStyle = BorderStyle.FixedSingle;
            panel71.Location = new Point(240, 105);
            panel71.Name = "panel71";
            panel71.Size = new Size(45, 43);
            panel71.TabIndex = 84;
            panel71.Click += panel71_Click;
            
            panel70.BackColor = Color.Gainsboro;
            panel70.BorderStyle = BorderStyle.FixedSingle;
            panel70.Location = new Point(291, 105);
            panel70.Name = "panel70";
            panel70.Size = new Size(45, 43);
            panel70.TabIndex = 85;
            panel70.Click += panel70_Click;
            
            panel81.BackColor = Color.Silver;
            panel81.BorderStyle = BorderStyle.FixedSingle;
            panel81.Location = new Point(11, 303);
            panel81.Name = "panel81";
            panel81.Size = new Size(45, 43);
            panel81.TabIndex = 89;
            panel81.Visible = false;
            panel81.Click += panel81_Click;
            
            panel80.BackColor = Color.Gainsboro;
            panel80.BorderStyle = BorderStyle.FixedSingle;
            panel80.Location = new Point(62, 303);
            panel80.Name = "panel80";
            panel80.Size = new Size(45, 43);
            panel80.TabIndex = 90;
            panel80.Visible = false;
            panel80.Click += panel80_Click;
            
            panel78.BackColor = Color.Silver;
            panel78.BorderStyle = BorderStyle.FixedSingle;
            panel78.Location = new Point(11, 303);
            panel78.Name = "panel78";
            panel78.Size = new Size(45, 43);
            panel78.TabIndex = 85;
            panel78.Click += panel78_Click;
            
            panel77.BackColor = Color.Gainsboro;
            panel77.BorderStyle = BorderStyle.FixedSingle;
            panel77.Location = new Point(62, 303);
            panel77.Name = "panel77";
            panel77.Size = new Size(45, 43);
            panel77.TabIndex = 88;
            panel77.Click += panel77_Click;
            
            panel49.BackColor = Color.Silver;
            panel49.BorderStyle = BorderStyle.FixedSingle;
            panel49.Location = new Point(426, 8);
            panel49.Name = "panel49";
            panel49.Size = new Size(45, 43);
            panel49.TabIndex = 82;
            panel49.Visible = false;
            panel49.Click += panel49_Click;
            
            panel67.BackColor = Color.Silver;
            panel67.BorderStyle = BorderStyle.FixedSingle;
            panel67.Location = new Point(477, 8);
            panel67.Name = "panel67";
            panel67.Size = new Size(45, 43);
            panel67.TabIndex = 83;
            panel67.Click += panel67_Click;
            
            panel35.BackColor = Color.Silver;
            panel35.BorderStyle = BorderStyle.FixedSingle;
            panel35.Location = new Point(528, 8);
            panel35.Name = "panel35";
            panel35.Size = new Size(45, 43);
            panel35.TabIndex = 81;
            panel35.Click += panel35_Click;
            
            panel33.BackColor = Color.Gainsboro;
            panel33.BorderStyle = BorderStyle.FixedSingle;
            panel33.Location = new Point(579, 8);
            panel33.Name = "panel33";
            panel33.Size = new Size(45, 43);
            panel33.TabIndex = 80;
            panel33.Click += panel33_Click;
            
            fioletGradient.BackColor = Color.Purple;
            fioletGradient.ColorBottom = Color.Brown;
            fioletGradient.Location = new Point(3, 50);
            fioletGradient.Margin = new Padding(4, 4, 4, 4);
            fioletGradient.Name = "fioletGradient";
            fioletGradient.Size = new Size(823, 500);
            fioletGradient.TabIndex = 54;
            fioletGradient.Visible = false;
            
            gradient3.BackColor = Color.DarkOrange;
            gradient3.ColorBottom = Color.Black;
            gradient3.Location = new Point(3, 1);
            gradient3.Margin = new Padding(4, 4, 4, 4);
            gradient3.Name = "gradient3";
            gradient3.Size = new Size(879, 565);
            gradient3.TabIndex = 21;
            gradient3.Visible = false;
            
            AutoScaleDimensions = new SizeF(8F, 19F);
            // The code places controls at these designer pixels (metroButton17, linkLabel1, the
            // drivers page), so the window is not scaled to its font.
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Gray;
            ClientSize = new Size(800, 547);
            Controls.Add(this.panel7);
            Controls.Add(this.panel4);
            Controls.Add(this.panel65);
            Controls.Add(this.panel61);
            Controls.Add(this.panel2);
            Controls.Add(this.panel22);
            Controls.Add(this.panel45);
            Controls.Add(this.panel16);
            Controls.Add(this.panel15);
            Controls.Add(this.panel12);
            Controls.Add(this.panel26);
            Controls.Add(this.panel1);
            Controls.Add(this.fioletGradient);
            Controls.Add(this.gradient3);
            Font = new Font("Century Gothic", 8.25F);
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            Name = "Application_HUB_Pl";
            Text = "TelnoVik";
            FormClosing += Application_HUB_Pl_FormClosing;
            FormClosed += Application_HUB_Pl_FormClosed;
            Load += Application_HUB_Pl_Load;
            panel1.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel26.PerformLayout();
            panel2.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel20.ResumeLayout(false);
            panel20.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel45.ResumeLayout(false);
            panel45.PerformLayout();
            panel46.ResumeLayout(false);
            panel46.PerformLayout();
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel54.ResumeLayout(false);
            panel54.PerformLayout();
            panel60.ResumeLayout(false);
            panel60.PerformLayout();
            panel52.ResumeLayout(false);
            panel52.PerformLayout();
            panel59.ResumeLayout(false);
            panel59.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel28.ResumeLayout(false);
            panel28.PerformLayout();
            panel30.ResumeLayout(false);
            panel30.PerformLayout();
            panel5.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel55.ResumeLayout(false);
            panel55.PerformLayout();
            panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel61.ResumeLayout(false);
            panel61.PerformLayout();
            panel63.ResumeLayout(false);
            panel63.PerformLayout();
            panel62.ResumeLayout(false);
            panel65.ResumeLayout(false);
            panel65.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic1)).EndInit();
            panel66.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            panel7.ResumeLayout(false);
            panel32.ResumeLayout(false);
            panel34.ResumeLayout(false);
            panel34.PerformLayout();
            panel47.ResumeLayout(false);
            panel47.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(loadingCircle1)).EndInit();
            panel48.ResumeLayout(false);
            panel48.PerformLayout();
            panel50.ResumeLayout(false);
            panel50.PerformLayout();
            panel68.ResumeLayout(false);
            panel68.PerformLayout();
            panel75.ResumeLayout(false);
            panel75.PerformLayout();
            panel79.ResumeLayout(false);
            panel79.PerformLayout();
            panel76.ResumeLayout(false);
            panel76.PerformLayout();
            panel72.ResumeLayout(false);
            panel72.PerformLayout();
            panel69.ResumeLayout(false);
            panel69.PerformLayout();
            panel82.ResumeLayout(false);
            panel82.PerformLayout();
            ResumeLayout(false);
        }
    }
}
