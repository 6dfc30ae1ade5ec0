namespace Application_HUB
{
    /// <summary>
    /// The steps of the Xenia panel, for playing Xbox 360 games through the Xenia emulator.
    /// </summary>
    public class Xenia : InfoWindow
    {
        public Xenia() : base("Xenia", "Simple Xenia instruction")
        {
            textBox1.Lines = new[]
            {
                "1. Download Xenia and unpack it.",
                "2. Select Xenia File: choose the Xenia .exe.",
                "3. Edit Xenia Games: type the game's name, Select Game File, then Save.",
                "4. Choose the game in your games list and press Play.",
            };
        }
    }
}
