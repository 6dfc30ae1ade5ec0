namespace Application_HUB
{
    /// <summary>
    /// The TelnoVik game's requirements, as Load checks them: one of the three is enough.
    /// </summary>
    public class WymaganiaGry : InfoWindow
    {
        public WymaganiaGry() : base("Game requirements", "TelnoVik needs one of these:")
        {
            textBox1.Lines = new[]
            {
                "- 5 GB of free disk space,",
                "- 5 GB of RAM,",
                "- a processor of 2.5 GHz or faster.",
            };
        }
    }
}
