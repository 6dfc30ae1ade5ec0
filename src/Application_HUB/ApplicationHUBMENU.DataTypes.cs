/*
 * Declares the JSON shapes this form deserializes with Newtonsoft.Json and adds a second Load
 * subscriber that writes a timestamped line to both the log file and the live log list. EventInfo
 * wraps EventCategory under a single "Event" key. This matches the event.cvid layout shown in the
 * Changelog instructions. TranslationData reaches one block of per-control strings through the
 * "TelnoVik Hub" key.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Application_HUB
{
	public partial class ApplicationHUBMENU : Form
	{
		/// <summary>
		/// Each call adds another subscription, so calling it twice would log the load message
		/// twice per Load.
		/// </summary>
		private void AddApplicationHUBLoadHandler()
		{
			Load += ApplicationHUB_Load;
		}

		/// <summary>
		/// The Load handler under the form's earlier name. The load work itself is
		/// ApplicationHUBMENU_Load, which the designer wires, so this one only logs and never runs
		/// that work a second time.
		/// </summary>
		private void ApplicationHUB_Load(object sender, System.EventArgs e)
		{
			// DateTime.Now.ToString() uses the current culture's format, so the timestamp layout
			// differs between machines.
			logFile.WriteLine(System.DateTime.Now.ToString() + " - ApplicationHUB loaded");
			liveLogFile.Add(System.DateTime.Now.ToString() + " - ApplicationHUB loaded");
		}

		/// <summary>
		/// Top-level object of an event file, whose only member is the "Event" block.
		/// </summary>
		private class EventInfo
		{
			public ApplicationHUBMENU.EventCategory Event { get; set; }
		}

		/// <summary>
		/// Every value is kept as a string, including flags such as "true" and dates such as
		/// "17:09:2023". Turning them into bools or dates is left to whoever reads the object.
		/// </summary>
		public class EventCategory
		{
			public string eventEnabled { get; set; }

			public string eventName { get; set; }

			public string eventImage { get; set; }

			public string eventLink { get; set; }

			public string eventStart { get; set; }

			public string eventEnd { get; set; }

			public string eventMusic { get; set; }

			/// <summary>
			/// Stays null when the JSON has no eventColors key.
			/// </summary>
			public List<string> eventColors { get; set; }

			public string eventRarity { get; set; }

			public string eventCreator { get; set; }
		}

		/// <summary>
		/// JsonProperty is required because the JSON key contains a space and cannot be written as
		/// a C# property name.
		/// </summary>
		private class TranslationData
		{
			[JsonProperty("TelnoVik Hub")]
			public ApplicationHUBMENU.TranslationCategory TelnoVikHub { get; set; }
		}

		/// <summary>
		/// Holds one string per control name. A key absent from the translation file leaves its
		/// property null, so callers must handle missing entries.
		/// </summary>
		private class TranslationCategory
		{
			public string button1 { get; set; }

			public string button2 { get; set; }

			public string button3 { get; set; }

			public string button4 { get; set; }

			public string button5 { get; set; }

			public string button8 { get; set; }

			public string button9 { get; set; }

			public string button10 { get; set; }

			public string label1 { get; set; }

			public string label3_1 { get; set; }

			public string label3_2 { get; set; }

			public string label9 { get; set; }

			public string label10 { get; set; }

			public string label11 { get; set; }

			public string label15_1 { get; set; }

			public string label15_2 { get; set; }

			public string label15_3 { get; set; }

			public string label15_4 { get; set; }

			public string label20 { get; set; }

			public string label21 { get; set; }

			public string label23_1 { get; set; }

			public string label23_2 { get; set; }

			public string label23_3 { get; set; }

			public string label23_4 { get; set; }

			public string label23_5 { get; set; }

			public string label23_6 { get; set; }

			public string label23_7 { get; set; }

			public string label23_8 { get; set; }

			public string label25 { get; set; }

			public string linkLabel2 { get; set; }

			public string metroButton3 { get; set; }

			public string metroButton4 { get; set; }

			public string metroButton5 { get; set; }

			public string metroButton6 { get; set; }

			public string metroButton7 { get; set; }

			public string metroButton8 { get; set; }

			public string metroButton8_1 { get; set; }

			public string metroButton8_2 { get; set; }

			public string metroButton9 { get; set; }

			public string metroButton9_1 { get; set; }

			public string metroButton10 { get; set; }

			public string metroButton10_1 { get; set; }

			public string label5 { get; set; }

			public string label5_1 { get; set; }

			public string label5_2 { get; set; }

			public string rjButton1 { get; set; }

			public string rjButton2 { get; set; }

			public string rjButton3 { get; set; }

			public string rjButton7 { get; set; }

			public string rjButton8 { get; set; }

			public string rjButton10 { get; set; }

			public string rjButton14 { get; set; }

			public string rjButton16 { get; set; }

			public string rjButton17 { get; set; }

			public string rjButton18 { get; set; }
		}
	}
}
