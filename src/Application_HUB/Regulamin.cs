namespace Application_HUB
{
    /// <summary>
    /// The terms of use. The language file has no keys for them, so the text is English; the
    /// path may still be null when About is clicked early.
    /// </summary>
    public class Regulamin : InfoWindow
    {
        public Regulamin(string langFilePath) : base("Terms of use", "Terms of use")
        {
            textBox1.Lines = new[]
            {
                "1. TelnoVik is free to use for personal purposes.",
                "2. Do not modify the application's files, the language files are checked.",
                "3. Players who cheat or abuse other players can be banned by an administrator.",
                "4. Reports and ratings you send are stored with your user ID.",
            };
        }
    }
}
