/*
 * Fills a MIDI marker's event arguments for one marker index from the engine and returns false
 * when the engine call returns nonzero.
 */
using System;
using System.Windows.Forms;
using static AdjMmsEngWrapper.djWrapper;

namespace AudioDjStudio
{
    public partial class AudioDjStudio
    {
        internal bool GetMidiMarkerParams(int nMarkerIndex, ref MidiMarkerNotificationEventArgs e)
        {
            char[] cText = new char[2048];
            short ret = default;
            ret = DJ.MidiMarkerGet(e.nPlayerIndex, (short)e.nMarkerType, nMarkerIndex, ref e.fPositionInMs, 1, ref e.nTrack, cText, 2048);
            if (ret != 0)
                return false;

            // The text ends at its terminating null character; the rest of the array is dropped.
            e.strText =new string(cText).TrimEnd('\0');
            // Every leading and trailing '@' is removed, so "@@Verse@" becomes "Verse".
            e.strText = e.strText.TrimStart('@');
            e.strText = e.strText.TrimEnd('@');

            DJ.MidiPositionInMsConvert(e.nPlayerIndex, e.fPositionInMs, out e.fPositionInTicks, out e.fPositionInPercentage);
            return true;
        }
    }
}
