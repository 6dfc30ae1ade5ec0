/*
 * Shows a ban notice with the reason and admin taken from the second and third lines of
 * data\ban.cvid. Closing the window or pressing Back ends the whole application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Application_HUB
{
	public class Ban : Form
	{
		public Ban()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void Ban_FormClosed(object sender, FormClosedEventArgs e)
		{
			Application.Exit();
		}

		private void Ban_Load(object sender, EventArgs e)
		{
			try
			{
				// The file is read twice. If it has fewer than three lines, First throws, and the
				// empty catch leaves the remaining labels blank.
				string reason = File.ReadLines("data\\ban.cvid").Skip(1).Take(1).First();
				string admin = File.ReadLines("data\\ban.cvid").Skip(2).Take(1).First();
				label2.Text = "Reason: " + reason;
				label4.Text = "Admin: " + admin;
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label3 = new Label();
			label1 = new Label();
			label2 = new Label();
			label4 = new Label();
			button1 = new MetroButton();
			SuspendLayout();
			label3.Location = new Point(12, 9);
			label3.Name = "label3";
			label3.Size = new Size(277, 18);
			label3.TabIndex = 4;
			label3.Text = "You have been banned!";
			label1.Location = new Point(12, 37);
			label1.Name = "label1";
			label1.Size = new Size(333, 17);
			label1.TabIndex = 5;
			label1.Text = "You will be unbanned if the administrator agrees!";
			label2.Location = new Point(12, 69);
			label2.Name = "label2";
			label2.Size = new Size(302, 41);
			label2.TabIndex = 7;
			label4.Location = new Point(12, 135);
			label4.Name = "label4";
			label4.Size = new Size(197, 23);
			label4.TabIndex = 8;
			button1.Location = new Point(218, 119);
			button1.Margin = new Padding(4, 4, 4, 4);
			button1.Name = "button1";
			button1.Size = new Size(96, 35);
			button1.TabIndex = 39;
			button1.Text = "Back";
			button1.UseCustomBackColor = true;
			button1.UseSelectable = true;
			button1.Click += button1_Click;
			AutoScaleDimensions = new SizeF(8f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(326, 167);
			Controls.Add(button1);
			Controls.Add(label4);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(label3);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "Ban";
			ShowIcon = false;
			Text = "Ban";
			FormClosed += Ban_FormClosed;
			Load += Ban_Load;
			ResumeLayout(false);
		}

		private IContainer components;

		private Label label3;

		private Label label1;

		private Label label2;

		private Label label4;

		private MetroButton button1;
	}
}
