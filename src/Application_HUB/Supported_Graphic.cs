namespace Application_HUB
{
    /// <summary>
    /// The graphics cards whose drivers the drivers page offers. The language file has no keys
    /// for it, so the text is English.
    /// </summary>
    public class Supported_Graphic : InfoWindow
    {
        public Supported_Graphic(string langFile) : base("Supported graphics cards", "Supported graphics cards")
        {
            textBox1.Lines = new[]
            {
                "NVIDIA GeForce GTX: Game Ready and Studio drivers, Windows 10 and 11",
                "NVIDIA GeForce RTX: Game Ready and Studio drivers, Windows 10 and 11",
                "NVIDIA Quadro: Studio drivers, Windows 10 and 11",
                "NVIDIA TITAN: Game Ready and Studio drivers, Windows 10",
                "NVIDIA RTX: Studio drivers, Windows 10 and 11",
                "",
                "AMD and Intel cards are not yet supported.",
            };
        }
    }
}
