/*
 * Shows fixed release notes for the application. On load it labels the build as a patch or full
 * release from the executable's file version. It also mirrors the autochangelog setting into the
 * "don't show again" checkbox and shows the version text and colour from version.txt. Toggling the
 * checkbox rewrites that same config line.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Application_HUB
{
	public class Changelog : Form
	{
		public Changelog()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Changelog_Load(object sender, EventArgs e)
		{
			string fileVersion = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
			if (fileVersion.Split(new char[]
			{
				'.'
			})[3] != "0")
			{
				label17.Text = "(Wydanie poprawkowe)";
			}
			else
			{
				label17.Text = "(Pełne wydanie)";
			}
			Visible = true;
			// Reads the fifth line of the config. The checkbox is inverted, so "autochangelog =
			// true" leaves it unchecked. Any other text leaves the checkbox unchanged. Checking it
			// raises CheckedChanged, which writes the same value back.
			string autoChangelog = File.ReadLines("data\\HUBSettings.config").Skip(4).Take(1).First();
			if (autoChangelog == "autochangelog = true")
			{
				checkBox1.Checked = false;
			}
			else if (autoChangelog == "autochangelog = false")
			{
				checkBox1.Checked = true;
			}
			try
			{
				// The first line of version.txt is the version text and the second is an HTML
				// colour. Any failure falls back to the file version in black, overwriting label14
				// even if the text had already been set.
				string version = File.ReadLines("version.txt").Take(1).First();
				label14.Text = "Wersja " + version;
				Color foreColor = ColorTranslator.FromHtml(File.ReadLines("version.txt").Skip(1).Take(1).First());
				label14.ForeColor = foreColor;
			}
			catch
			{
				label14.Text = "Wersja Pliku Aplikacji: " + fileVersion;
				label14.ForeColor = Color.Black;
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
			label1 = new Label();
			label2 = new Label();
			label8 = new Label();
			label9 = new Label();
			label14 = new Label();
			label6 = new Label();
			label7 = new Label();
			label10 = new Label();
			label11 = new Label();
			checkBox1 = new CheckBox();
			panel11 = new Panel();
			label12 = new Label();
			panel1 = new Panel();
			label28 = new Label();
			label27 = new Label();
			button1 = new MetroButton();
			label17 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label13 = new Label();
			panel11.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(12, 286);
			label1.Name = "label1";
			label1.Size = new Size(150, 19);
			label1.TabIndex = 0;
			label1.Text = "(Poprzednie Zmiany)";
			label2.AutoSize = true;
			label2.Location = new Point(12, 316);
			label2.Name = "label2";
			label2.Size = new Size(81, 19);
			label2.TabIndex = 1;
			label2.Text = "03.10.2023";
			label8.AutoSize = true;
			label8.Location = new Point(12, 41);
			label8.Name = "label8";
			label8.Size = new Size(146, 19);
			label8.TabIndex = 8;
			label8.Text = "(Najnowsze Zmiany)";
			label9.AutoSize = true;
			label9.Location = new Point(12, 73);
			label9.Name = "label9";
			label9.Size = new Size(81, 19);
			label9.TabIndex = 9;
			label9.Text = "07.12.2023";
			label14.AutoSize = true;
			label14.ForeColor = Color.ForestGreen;
			label14.Location = new Point(12, 566);
			label14.Name = "label14";
			label14.Size = new Size(73, 19);
			label14.TabIndex = 32;
			label14.Text = "VERSION*";
			label6.AutoSize = true;
			label6.Location = new Point(12, 200);
			label6.Name = "label6";
			label6.Size = new Size(0, 19);
			label6.TabIndex = 75;
			label7.AutoSize = true;
			label7.Cursor = Cursors.Hand;
			label7.Font = new Font("Century Gothic", 7.8f, FontStyle.Underline, GraphicsUnit.Point, 0);
			label7.ForeColor = Color.FromArgb(0, 0, 192);
			label7.Location = new Point(4, 47);
			label7.Name = "label7";
			label7.Size = new Size(1188, 17);
			label7.TabIndex = 74;
			label7.Text = "Dodano możliwość używania własnych kolekcji tapet \"Importuj Kolekcje\", kolekcja musi zawierać 8 skompresowanych zdjęć. (Kliknij w łącze by zobaczyć instrukcje tworzenia kolekcji).";
			label7.Click += label7_Click;
			label10.AutoSize = true;
			label10.Location = new Point(3, 27);
			label10.Name = "label10";
			label10.Size = new Size(585, 19);
			label10.TabIndex = 73;
			label10.Text = "Naprawiono błąd z kolorem tła aplikacji, teraz będzie domyślnie fioletowy gradient.";
			label11.AutoSize = true;
			label11.Location = new Point(3, 8);
			label11.Name = "label11";
			label11.Size = new Size(680, 19);
			label11.TabIndex = 72;
			label11.Text = "Naprawiono krytyczny błąd związany z usuwaniem konta, jeżeli grało się w 2 gry w ciągu 5 minut.";
			checkBox1.AutoSize = true;
			checkBox1.Location = new Point(12, 540);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new Size(185, 23);
			checkBox1.TabIndex = 76;
			checkBox1.Text = "Nie pokazuj ponownie";
			checkBox1.UseVisualStyleBackColor = true;
			checkBox1.CheckedChanged += checkBox1_CheckedChanged;
			panel11.AutoScroll = true;
			panel11.BorderStyle = BorderStyle.FixedSingle;
			panel11.Controls.Add(label13);
			panel11.Controls.Add(label5);
			panel11.Controls.Add(label3);
			panel11.Controls.Add(label4);
			panel11.Controls.Add(label10);
			panel11.Controls.Add(label11);
			panel11.Location = new Point(12, 99);
			panel11.Name = "panel11";
			panel11.Size = new Size(565, 184);
			panel11.TabIndex = 77;
			label12.AutoSize = true;
			label12.Location = new Point(4, 66);
			label12.Name = "label12";
			label12.Size = new Size(254, 19);
			label12.TabIndex = 75;
			label12.Text = "Dodano nowe informacje instalacji.";
			panel1.AutoScroll = true;
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(label12);
			panel1.Controls.Add(label28);
			panel1.Controls.Add(label27);
			panel1.Controls.Add(label7);
			panel1.Location = new Point(12, 338);
			panel1.Name = "panel1";
			panel1.Size = new Size(565, 184);
			panel1.TabIndex = 78;
			label28.AutoSize = true;
			label28.Location = new Point(3, 9);
			label28.Name = "label28";
			label28.Size = new Size(737, 19);
			label28.TabIndex = 83;
			label28.Text = "Naprawiono krytyczny błąd z zakładką \"Player\" (Sekwencja nie zawiera elementów przy tworzeniu konta).";
			label27.AutoSize = true;
			label27.Location = new Point(3, 28);
			label27.Name = "label27";
			label27.Size = new Size(567, 19);
			label27.TabIndex = 84;
			label27.Text = "Naprawiono błąd z kolorem animacji przejścia zdjęć, wcześniej Gray, teraz Black.";
			button1.Location = new Point(439, 541);
			button1.Margin = new Padding(4, 4, 4, 4);
			button1.Name = "button1";
			button1.Size = new Size(137, 44);
			button1.TabIndex = 79;
			button1.Text = "Cofnij";
			button1.Theme = MetroFramework.MetroThemeStyle.Light;
			button1.UseCustomBackColor = true;
			button1.UseSelectable = true;
			button1.Click += button1_Click;
			label17.AutoSize = true;
			label17.Location = new Point(12, 9);
			label17.Name = "label17";
			label17.Size = new Size(146, 19);
			label17.TabIndex = 80;
			label17.Text = "(Najnowsze Zmiany)";
			label3.AutoSize = true;
			label3.Location = new Point(3, 65);
			label3.Name = "label3";
			label3.Size = new Size(1376, 19);
			label3.TabIndex = 75;
			label3.Text = "Dodano rangi: Default (zwykły użytkownik), VIP (Mnożnik 1.5x), VIP+ (Możnik 2x), MVP (Mnożnik 2.5x), MVP+ (Mnożnik 3x), Moderator, Support, Pro Player, Epic Player, Legend, Champion, Admin, Owner.";
			label4.AutoSize = true;
			label4.Location = new Point(3, 46);
			label4.Name = "label4";
			label4.Size = new Size(623, 19);
			label4.TabIndex = 74;
			label4.Text = "Dodano szary przycisk w menu, jest on odpowiedzialny za puszczenie składanki piosenek.";
			label5.AutoSize = true;
			label5.Location = new Point(3, 84);
			label5.Name = "label5";
			label5.Size = new Size(341, 19);
			label5.TabIndex = 76;
			label5.Text = "Dodano 3 nowe języki: Turecki, Japoński i Włoski.";
			label13.AutoSize = true;
			label13.Location = new Point(3, 103);
			label13.Name = "label13";
			label13.Size = new Size(336, 19);
			label13.TabIndex = 77;
			label13.Text = "Dodano ekran wczytywania zasobów aplikacji.";
			AutoScaleDimensions = new SizeF(8f, 19f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(589, 598);
			Controls.Add(label17);
			Controls.Add(button1);
			Controls.Add(checkBox1);
			Controls.Add(label6);
			Controls.Add(label14);
			Controls.Add(label9);
			Controls.Add(label8);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(panel11);
			Controls.Add(panel1);
			Font = new Font("Century Gothic", 8.25f);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Margin = new Padding(3, 4, 3, 4);
			MaximizeBox = false;
			Name = "Changelog";
			ShowIcon = false;
			Text = "Changelog";
			FormClosing += Changelog_FormClosing;
			Load += Changelog_Load;
			VisibleChanged += Changelog_VisibleChanged;
			panel11.ResumeLayout(false);
			panel11.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		private void Changelog_VisibleChanged(object sender, EventArgs e)
		{
		}

		private void Changelog_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox1.Checked)
			{
				// Overwrites index 4, the same fifth line read at load. This requires the config
				// to have at least five lines.
				string[] lines = File.ReadAllLines("data/HUBSettings.config");
				lines[4] = "autochangelog = false";
				File.WriteAllLines("data/HUBSettings.config", lines);
				return;
			}
			if (!checkBox1.Checked)
			{
				string[] lines = File.ReadAllLines("data/HUBSettings.config");
				lines[4] = "autochangelog = true";
				File.WriteAllLines("data/HUBSettings.config", lines);
			}
		}

		private void label7_Click(object sender, EventArgs e)
		{
			// The example JSON follows the EventInfo/EventCategory shape used for deserializing
			// event files.
			MessageBox.Show("1. Utwórz folder skompresowany ZIP.\n2. Utwórz nowy folder o tej samej nazwie co folder ZIP.\n3. Dodaj do folderu 8 swoich zdjęć ponumerowanych w kolejności od 1 do 8, z rozszerzeniem JPG.\n4. Utwórz plik event.cvid (JSON) oraz plik event.png (o rozdzielczości 70x70).\n5. Gotowe 2 pliki przeciągnij do pliku ZIP, (NIE do folderu w pliku ZIP!).\n\nPrzykładowy plik event.cvid:\n\n{\r\n  \"Event\": {\r\n    \"eventEnabled\": \"true\",\r\n    \"eventName\": \"[nazwa]\",\r\n    \"eventRarity\": \"[żadkość]\",\r\n    \"eventCreator\": \"[twoje imie lub nick]\",\r\n    \"eventImage\": \"[pusty]\",\r\n    \"eventLink\": \"[pusty]\",\r\n    \"eventStart\": \"17:09:2023\",\r\n    \"eventEnd\": \"01:12:2023\"\r\n    }\r\n}");
		}

		private IContainer components;

		private Label label1;

		private Label label2;

		private Label label8;

		private Label label9;

		private Label label14;

		private Label label6;

		private Label label7;

		private Label label10;

		private Label label11;

		private CheckBox checkBox1;

		private Panel panel11;

		private Panel panel1;

		private Label label12;

		private MetroButton button1;

		private Label label17;

		private Label label28;

		private Label label27;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label13;
	}
}
