namespace MidiSynthesizer.Properties
{
    /// <summary>
    /// The program's resources, by name.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("MidiSynthesizer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap keys
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("keys"); }
        }
    }
}
