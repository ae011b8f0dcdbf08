using System.Windows.Forms;

namespace MidiSynthesizer
{
    /// <summary>
    /// A computer key that plays a note, and whether it is held down.
    /// </summary>
    public class KEY_NOTES
    {
        public Keys Key;
        public bool bPressed;
    }
}
