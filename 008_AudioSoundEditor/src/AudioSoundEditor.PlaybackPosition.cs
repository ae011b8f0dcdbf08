using System;

namespace AudioSoundEditor
{
    public partial class AudioSoundEditor : System.Windows.Forms.UserControl
    {
        public int GetPlaybackPosition()
        {
            // The position in ms of the editor's player, read through the engine id (editor index
            // plus 2000). A negative value is an error code, stored and returned as is.
            int nPositionInMs = DJ.GetCurrentPos((short)(m_nEditorIndex + 2000));

            if (nPositionInMs >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nPositionInMs;
            }

            m_errorLast = (enumErrorCodes) nPositionInMs;
            return (int)m_errorLast;
        }
    }
}
