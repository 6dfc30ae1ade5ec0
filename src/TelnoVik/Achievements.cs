namespace TelnoVik
{
    /// <summary>
    /// The achievements list of the TelnoVik window's metroButton18. No game here comes with a
    /// list of achievements, so the window says that none are available. The language file has
    /// no keys for it, so the text is English.
    /// </summary>
    public class Achievements : Application_HUB.InfoWindow
    {
        public Achievements(string langFile) : base("Achievements", "Achievements")
        {
            textBox1.Text = "No achievements are available for the selected game.";
        }
    }
}
