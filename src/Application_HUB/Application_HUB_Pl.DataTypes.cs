/*
 * Declares the shapes that the form's JSON content is read into, along with one click handler and
 * two shared static fields. TranslationData is the root object for Newtonsoft.Json deserialization
 * and passes its single mapped key to TranslationCategory. Each string property of
 * TranslationCategory holds the text for one key named like a form control. MessageData describes
 * a message as nested objects for title, body, links, images, visibility and background, and every
 * leaf is a string or a string-to-string dictionary. None of these types has any logic, so any
 * value missing from the input stays null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Application_HUB
{
	public partial class Application_HUB_Pl : Form
	{
		/// <summary>
		/// The handler only records that the button was pressed and does no other work. The same
		/// timestamped warning goes to two places: the log file writer and the in-memory live log
		/// list. DateTime.Now.ToString() formats the time with the current culture, so the text of
		/// the timestamp depends on the machine's regional settings.
		/// </summary>
		private async void metroButton37_Click(object sender, EventArgs e)
		{
			// The text is built separately for each of the two log calls, so the two entries can
			// carry slightly different timestamps if the clock ticks between them.
			this.logFile.WriteLine(DateTime.Now.ToString() + " - metroButton37.Click WARN Disabled Feature! Tests");
			this.liveLogFile.Add(DateTime.Now.ToString() + " - metroButton37.Click WARN Disabled Feature! Tests");
		}

		/// <summary>
		/// The field is static, so one value is shared by every instance of this form rather than
		/// kept per window. It starts at zero when the type is first used.
		/// </summary>
		private static int imagesProgress = 0;
		/// <summary>
		/// The field is a private readonly object that is created once and shared across all
		/// instances like the counter above. Being readonly, it cannot be reassigned, so every lock
		/// taken on it uses the same monitor.
		/// </summary>
		private static readonly object lockObject = new object();


		/// <summary>
		/// Root of the translation JSON. Only the "TelnoVik" key is mapped; other top-level keys
		/// are ignored, and if that key is absent TelnoVik stays null.
		/// </summary>
		private class TranslationData
		{
			/// <summary>
			/// The attribute fixes the JSON key to "TelnoVik" on its own terms, apart from the C#
			/// name. Renaming the property therefore would not change which key is read.
			/// </summary>
			[JsonProperty("TelnoVik")]
			public Application_HUB_Pl.TranslationCategory TelnoVik { get; set; }
		}

		/// <summary>
		/// Unlike TranslationData, none of these properties has an attribute. Newtonsoft.Json
		/// matches each one to a JSON key by its property name, and when reading it also accepts a
		/// case-insensitive match. Renaming a property breaks its mapping without any error: that
		/// text is simply left null.
		/// </summary>
		public class TranslationCategory
		{
			/// <summary>
			/// The suffix is part of the key, so metroButton72_1 and metroButton72_2 are two
			/// separate JSON entries, each of which must be present to be filled.
			/// </summary>
			public string metroButton72_1 { get; set; }

			public string metroButton72_2 { get; set; }

			public string metroButton67 { get; set; }

			public string metroButton68 { get; set; }

			public string metroButton70 { get; set; }

			public string metroButton71 { get; set; }

			public string label172 { get; set; }

			public string checkBox4 { get; set; }

			public string metroButton66 { get; set; }

			/// <summary>
			/// This and the properties around it are not named after controls. They are matched by
			/// name in exactly the same way as the rest.
			/// </summary>
			public string nick { get; set; }

			public string nickWarn { get; set; }

			public string blockedWarn { get; set; }

			public string playerLvl { get; set; }

			public string lastPlayed { get; set; }

			/// <summary>
			/// These four keys share the label159 prefix but are separate entries. A translation
			/// file that leaves one out gives null for that entry only.
			/// </summary>
			public string label159true { get; set; }

			public string label159false { get; set; }

			public string label159you { get; set; }

			public string label159NotExists { get; set; }

			public string lastActive { get; set; }

			public string lastCreated { get; set; }

			public string label145 { get; set; }

			public string label146 { get; set; }

			public string checkBox5 { get; set; }

			public string checkBox6 { get; set; }

			public string checkBox7 { get; set; }

			public string checkBox8 { get; set; }

			public string metroButton62 { get; set; }

			public string metroButton65 { get; set; }

			public string metroButton63 { get; set; }

			public string metroButton64 { get; set; }

			public string label144 { get; set; }

			public string gameStats { get; set; }

			public string label139 { get; set; }

			public string messageBoxNickWarn { get; set; }

			public string label131 { get; set; }

			public string metroButton60 { get; set; }

			public string metroButton10 { get; set; }

			public string metroButton13 { get; set; }

			public string metroButton11 { get; set; }

			public string metroButton12 { get; set; }

			public string metroButton18 { get; set; }

			public string label91 { get; set; }

			public string metroButton44 { get; set; }

			public string metroButton59 { get; set; }

			public string metroButton50 { get; set; }

			public string metroButton43 { get; set; }

			public string metroButton42 { get; set; }

			public string label124 { get; set; }

			public string metroButton36 { get; set; }

			public string metroButton34 { get; set; }

			public string metroButton27 { get; set; }

			public string metroButton26 { get; set; }

			public string label112 { get; set; }

			public string label119 { get; set; }

			public string label108 { get; set; }

			public string metroButton8 { get; set; }

			public string label88 { get; set; }

			public string metroButton22 { get; set; }

			public string label81 { get; set; }

			public string linkLabel21 { get; set; }

			public string linkLabel19 { get; set; }

			public string metroButton21 { get; set; }

			public string label14 { get; set; }

			public string metroButton16 { get; set; }

			public string button27 { get; set; }

			public string button2 { get; set; }

			public string metroButton19 { get; set; }

			public string metroButton15 { get; set; }

			public string linkLabel15 { get; set; }

			public string label87 { get; set; }

			public string checkBox3 { get; set; }

			public string label84 { get; set; }

			public string metroButton4 { get; set; }

			public string rjButton2 { get; set; }

			public string label36 { get; set; }

			public string label4 { get; set; }

			public string metroButton7 { get; set; }

			public string linkLabel10 { get; set; }

			public string checkBox2 { get; set; }

			public string checkBox1 { get; set; }

			public string label86 { get; set; }

			public string metroButton6 { get; set; }

			public string metroButton5 { get; set; }

			public string metroButton58 { get; set; }

			public string button17 { get; set; }

			public string metroButton3 { get; set; }

			public string label7 { get; set; }

			public string metroButton2 { get; set; }

			public string metroButton1 { get; set; }

			public string metroButton92 { get; set; }

			public string rjButton10 { get; set; }

			public string rjButton1 { get; set; }

			public string rjButton7 { get; set; }

			public string rjButton8 { get; set; }

			public string rjButton9 { get; set; }

			public string label50 { get; set; }

			public string label44 { get; set; }

			public string label38 { get; set; }

			public string label39 { get; set; }

			public string label40 { get; set; }

			public string label41 { get; set; }

			public string label42 { get; set; }

			public string label43 { get; set; }

			public string label45 { get; set; }

			public string label51 { get; set; }

			public string label49 { get; set; }

			public string label48 { get; set; }

			public string label47 { get; set; }

			public string label46 { get; set; }

			/// <summary>
			/// Each numbered variant (_1, _2, _3) is its own JSON key. Supplying "label2" alone in
			/// the JSON would fill none of them.
			/// </summary>
			public string label2_1 { get; set; }

			public string label2_2 { get; set; }

			public string label2_3 { get; set; }

			public string label53 { get; set; }

			public string button10 { get; set; }

			public string button16 { get; set; }

			public string label33 { get; set; }

			public string label32 { get; set; }

			public string label31 { get; set; }

			public string label24 { get; set; }

			public string label10 { get; set; }

			public string label30 { get; set; }

			public string label29 { get; set; }

			public string label23 { get; set; }

			public string label28 { get; set; }

			public string label111 { get; set; }

			public string label113 { get; set; }

			public string label129 { get; set; }

			public string label130 { get; set; }

			public string label25 { get; set; }

			public string label26 { get; set; }

			public string label3 { get; set; }

			public string metroButton23 { get; set; }

			public string metroButton24 { get; set; }

			public string metroButton25 { get; set; }

			public string metroButton28 { get; set; }

			public string metroButton32 { get; set; }

			public string metroButton31 { get; set; }

			public string metroButton37 { get; set; }

			public string metroButton41 { get; set; }

			public string label153 { get; set; }

			public string label152 { get; set; }

			public string label151 { get; set; }

			public string label154 { get; set; }

			public string label155 { get; set; }

			public string label156 { get; set; }

			public string label149 { get; set; }

			public string label76 { get; set; }

			public string label77 { get; set; }

			public string label78 { get; set; }

			public string label80 { get; set; }

			public string label21 { get; set; }

			public string label17 { get; set; }

			public string label22 { get; set; }

			public string label18 { get; set; }

			public string label19 { get; set; }

			public string button13 { get; set; }

			public string button5 { get; set; }

			public string button4 { get; set; }

			public string label98 { get; set; }

			public string label99 { get; set; }

			public string label5 { get; set; }

			public string label37 { get; set; }

			public string label8 { get; set; }

			public string button11 { get; set; }

			public string button7 { get; set; }

			public string button12 { get; set; }

			public string button15 { get; set; }

			public string button14 { get; set; }

			public string label104 { get; set; }

			public string metroButton33 { get; set; }

			public string rjButton3 { get; set; }

			public string metroButton30 { get; set; }

			public string metroButton29 { get; set; }

			public string label73 { get; set; }

			public string label74 { get; set; }

			public string label75 { get; set; }

			public string label9 { get; set; }

			public string label117 { get; set; }

			public string label109 { get; set; }

			public string button23 { get; set; }

			public string button25 { get; set; }

			public string button28 { get; set; }

			public string button26 { get; set; }

			public string infoBack { get; set; }

			public string rjButton4 { get; set; }

			public string metroButton69 { get; set; }

			/// <summary>
			/// As with the other suffixed keys, button6_1 and button6_2 are read independently, so
			/// either one can be null while the other is set.
			/// </summary>
			public string button6_1 { get; set; }

			public string button6_2 { get; set; }

			public string listBox5_1 { get; set; }

			public string listBox5_2 { get; set; }

			public string listBox5_3 { get; set; }

			/// <summary>
			/// The underscore-separated true/false endings are literal parts of the key names, not
			/// booleans. Both values are plain strings.
			/// </summary>
			public string label67_true { get; set; }

			public string label67_false { get; set; }
		}

		/// <summary>
		/// The type is a plain pair of strings with no JSON attributes and no validation, so either
		/// value can be null unless whatever creates it sets them.
		/// </summary>
		private class UwpAppInfo
		{
			public string PackageName { get; set; }

			public string InstallLocation { get; set; }
		}

		/// <summary>
		/// The property names are lowercase to match the JSON keys one for one. Each nested object
		/// is left null when its key is absent, so code reading a sub-value such as title.content
		/// depends on the parent object being present first.
		/// </summary>
		public class MessageData
		{
			public MessageData.TitleContent title { get; set; }

			public MessageData.Content content { get; set; }

			public MessageData.LinksData links { get; set; }

			public MessageData.ImagesData images { get; set; }

			/// <summary>
			/// The flag is a string rather than a bool, so its meaning depends on how the reading
			/// code compares the text. A JSON boolean would be read into it as text.
			/// </summary>
			public MessageData.Visible visible { get; set; }

			public MessageData.backgroundImageData backgroundImage { get; set; }

			public class TitleContent
			{
				public string content { get; set; }

				public string font { get; set; }

				public string color { get; set; }

				public string types { get; set; }
			}

			/// <summary>
			/// The type wraps a single string so that visibility is an object in the JSON, with
			/// "enabled" as its only key.
			/// </summary>
			public class Visible
			{
				public string enabled { get; set; }
			}

			public class Content
			{
				public string content { get; set; }

				public string font { get; set; }

				public string color { get; set; }

				public string types { get; set; }

				public string height { get; set; }
			}

			/// <summary>
			/// Links and their display names are held in two separate dictionaries. Nothing here
			/// ties their keys together or requires the two to have the same count.
			/// </summary>
			public class LinksData
			{
				/// <summary>
				/// Newtonsoft.Json fills a Dictionary&lt;string, string&gt; from a JSON object
				/// whose keys become the dictionary keys. If two keys are duplicated, the later
				/// value replaces the earlier one instead of raising an error.
				/// </summary>
				public Dictionary<string, string> links { get; set; }

				public Dictionary<string, string> linksNames { get; set; }

				public string types { get; set; }

				public string color { get; set; }

				public string font { get; set; }
			}

			/// <summary>
			/// Image links and titles follow the same two-dictionary pattern as LinksData, and
			/// neither one is required to match the other.
			/// </summary>
			public class ImagesData
			{
				public Dictionary<string, string> imageLinks { get; set; }

				public Dictionary<string, string> imageTitles { get; set; }
			}

			/// <summary>
			/// The background is described entirely as text: the image link, the style, the back
			/// color and the enabled flag. Turning any of these into an image, a layout mode or a
			/// color happens outside this type.
			/// </summary>
			public class backgroundImageData
			{
				public string imageLink { get; set; }

				public string imageStyle { get; set; }

				public string backColor { get; set; }

				/// <summary>
				/// Like Visible.enabled, the value is kept as a string, so a missing key gives null
				/// rather than false.
				/// </summary>
				public string enabled { get; set; }
			}
		}
	}
}
