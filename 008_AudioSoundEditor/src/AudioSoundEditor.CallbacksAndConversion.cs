using System;
using System.ComponentModel;

namespace AudioSoundEditor
{
    #region "AudioSoundEditor Main User Control"
    /// <summary>
    /// AudioSoundEditor.
    /// </summary>
    public partial class AudioSoundEditor : System.Windows.Forms.UserControl
    {
        #region "Editor support functions"

        /// <summary>
        /// Joins two sound files together (or, alternatively, loads as a single file)
        /// This is done in a separate thread, so control does not return until the thread finishes.
        /// Progress is signaled through an optional progress callback function that can be set
        /// up with the "CallbackPercentageSet" function 
        /// Sound file names can be in Unicode encoding, as long as the code is built with the
        //  _UNICODE symbol defined
       /// </summary>
        /// <param name="nOutputFrequency">Output frequency, in Hertz</param>
        /// <param name="strPathnameLeft">Full path name of the left-side sound file.</param>
        /// <param name="nOffsetLeftInMs">The offset, in ms, of the left sound file. Used to indicate
        /// how far into the sound to skip before actually starting to display
        /// the signal on the waveform</param>
        /// <param name="strPathnameRight">Full path name of the right-side sound file.</param>
        /// <param name="nOffsetRightInMs">The offset, in ms, of the right sound file</param>
        /// <param name="strPathnameOutput">Full path name of where to store the joined sound</param>
        public enumErrorCodes JoinFilesFromDisk(int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput)
        {
            // Every path is run through CheckUnicodePathname before it reaches the engine. The
            // output path is the only one passed with true, so keep that flag distinct when adding
            // paths.
            strPathnameLeft = CheckUnicodePathname(strPathnameLeft, false);
            strPathnameRight = CheckUnicodePathname(strPathnameRight, false);
            // Only the output path takes true; both source paths above take false.
            strPathnameOutput = CheckUnicodePathname(strPathnameOutput, true);

            // This is to set the encoding params if/when encoding is to take place
            // These encoding params MUST be set prior to calling EditorJoinFilesFromDisk
            AdjMmsEngWrapper.EDITOR_ENCODING_DESC EncodingSettings = new AdjMmsEngWrapper.EDITOR_ENCODING_DESC();

            // Format structure from enum to short
            EncodingSettings.nEncodeFormat = (short)EncodeFormats.m_nFormatToUse;
            EncodingSettings.nEncodeWmaMode = (short)EncodeFormats.WMA.m_nEncodeMode;
            EncodingSettings.nEncodeWmaVBRQuality = EncodeFormats.WMA.m_nQuality;
            EncodingSettings.nEncodeWmaCBR  = EncodeFormats.WMA.m_nCBR;
            EncodingSettings.nEncodeOggMode = (short)EncodeFormats.OGG.m_nEncodeMode;
            EncodingSettings.fEncodeOggQuality = EncodeFormats.OGG.m_fQuality;
            EncodingSettings.nEncodeOggBitrate = EncodeFormats.OGG.m_nBitrate;
            EncodingSettings.nEncodeOggResampleFreq = EncodeFormats.OGG.m_nResampleFrequency;
            // The descriptor holds flags as numbers, so true is sent as 1 and false as 0. The same
            // mapping is used for every downmix and wrap flag below.
            if (EncodeFormats.OGG.m_bDownmix == true)
                EncodingSettings.bEncodeOggDownmix = 1;
            else
                EncodingSettings.bEncodeOggDownmix = 0;
            EncodingSettings.nEncodeMp3Mode = (short)EncodeFormats.MP3.m_nEncodeMode;
            EncodingSettings.nEncodeMp3Presets = (short)EncodeFormats.MP3.m_nPreset;
            EncodingSettings.nEncodeMp3ABR = EncodeFormats.MP3.m_nABR;
            EncodingSettings.nEncodeMp3CBR = EncodeFormats.MP3.m_nCBR;
            if (EncodeFormats.MP3.m_bDownmix == true)
                EncodingSettings.bEncodeMp3Downmix = 1;
            else
                EncodingSettings.bEncodeMp3Downmix = 0;
            EncodingSettings.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
            EncodingSettings.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

            // AAC
            EncodingSettings.nEncodeAacMode = (short)EncodeFormats.AAC.m_nEncodeMode;
            // The descriptor field is a float, so the quality value is cast and any extra
            // precision is dropped.
            EncodingSettings.fEncodeAacQuality = (float)EncodeFormats.AAC.m_fQuality;
            if (EncodeFormats.AAC.m_bWrapInMP4 == true)
                EncodingSettings.bEncodeAacWrapMp4 = 1;
            else
                EncodingSettings.bEncodeAacWrapMp4 = 0;
            EncodingSettings.strEncodeAacCustomString = EncodeFormats.AAC.m_strCustomString;

            // Profile
            EncodingSettings.nEncodeWmaProfile = (short)EncodeFormats.WMA.m_nProfile;

            // Send it to the DLL
            DJ.SetEditorEncodingParameters(m_nEditorIndex, EncodingSettings);

            // MP2, Opus and AAC+ each have their own descriptor and setter, separate from the main
            // descriptor. They are still sent before the join so all formats are current when it
            // starts.
            AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC EncodingMp2Settings = new AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC();

            // Format structure from enum to short
            EncodingMp2Settings.nEncodeMp2Mode = (short)EncodeFormats.MP2.m_nEncodeMode;
            EncodingMp2Settings.nEncodeMp2CBR = EncodeFormats.MP2.m_nCBR;
            if (EncodeFormats.MP2.m_bDownmix == true)
                EncodingMp2Settings.bEncodeMp2Downmix = 1;
            else
                EncodingMp2Settings.bEncodeMp2Downmix = 0;
            EncodingMp2Settings.strEncodeMp2CustomString = EncodeFormats.MP2.m_strCustomString;
            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, EncodingMp2Settings);

            // Same for Opus
            AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC EncodingOpusSettings = new AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC();

            // Format structure from enum to short
            EncodingOpusSettings.nEncodeOpusMode = (short)EncodeFormats.OPUS.m_nEncodeMode;
            EncodingOpusSettings.nEncodeOpusBitrate = EncodeFormats.OPUS.m_nBitrate;
            // Opus downmix is a mode value cast to short, not a 1/0 flag like the OGG, MP3 and MP2
            // downmix fields.
            EncodingOpusSettings.nEncodeOpusDownmixMode = (short)EncodeFormats.OPUS.m_nDownmixMode;
            EncodingOpusSettings.strEncodeOpusCustomString = EncodeFormats.OPUS.m_strCustomString;
            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, EncodingOpusSettings);

            // ... and for AACPLUS
            AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC EncodingAACPlusSettings = new AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC();

            // Format structure from enum to short
            EncodingAACPlusSettings.nEncodeMode = (short)EncodeFormats.AACPlus.m_nEncodeMode;
            // The AAC+ descriptor's bitrate field is filled from m_nEncodeCBR.
            EncodingAACPlusSettings.nEncodeBitrate = EncodeFormats.AACPlus.m_nEncodeCBR;
            EncodingAACPlusSettings.strEncodeCustomString = EncodeFormats.AACPlus.m_strCustomString;
            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex, EncodingAACPlusSettings);

            // And the sample formats as well
            AdjMmsEngWrapper.ENCODING_MODES_DESC SampleFormats = new AdjMmsEngWrapper.ENCODING_MODES_DESC();

            SampleFormats.nWavMode = (short)EncodeFormats.WAV.m_nEncodeMode;
            SampleFormats.nW64Mode = (short)EncodeFormats.W64.m_nEncodeMode;
            SampleFormats.nAIFFMode = (short)EncodeFormats.AIFF.m_nEncodeMode;
            SampleFormats.nAUMode = (short)EncodeFormats.AU.m_nEncodeMode;
            SampleFormats.nPAFMode = (short)EncodeFormats.PAF.m_nEncodeMode;
            SampleFormats.nSVXMode = (short)EncodeFormats.SVX.m_nEncodeMode;
            SampleFormats.nNISTMode = (short)EncodeFormats.NIST.m_nEncodeMode;
            SampleFormats.nVOCMode = (short)EncodeFormats.VOC.m_nEncodeMode;
            SampleFormats.nIRCAMMode = (short)EncodeFormats.IRCAM.m_nEncodeMode;
            SampleFormats.nPVFMode = (short)EncodeFormats.PVF.m_nEncodeMode;
            SampleFormats.nCAFMode = (short)EncodeFormats.CAF.m_nEncodeMode;
            SampleFormats.nRAWMode = (short)EncodeFormats.RAW.m_nEncodeMode;
            SampleFormats.nFLACMode = (short)EncodeFormats.FLAC.m_nEncodeMode;
			// The misc sample-format modes, the raw endianness and the ACM codec are addressed by
			// the editor index plus 2000, while the other encoder descriptors use m_nEditorIndex
			// as is. Keep the same offset in all three calls and in ConvertFileRange, or these
			// settings land on a different slot from the one the join reads.
			DJ.SetMiscEncodingModes((short)(m_nEditorIndex + 2000), SampleFormats);

            // Set raw endianness
            short nBigEndian = 0;
            // Big-endian raw output is sent as 1. Anything else leaves the default 0.
            if (EncodeFormats.RAW.m_bUseBigEndian == true)
                nBigEndian = 1;
            DJ.SetRawEndianness((short)(m_nEditorIndex + 2000), nBigEndian);

            // ACM codecs. Do it here
            switch (EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                    // Only this mode sends the chosen codec index and format index. The other two
                    // modes ignore m_nCodecIndex and m_nCodecFormatIndex.
                    DJ.SetCodecACM((short)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
                    break;
                
                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                    // Both WAV-format modes send the same -2/-2 pair instead of a codec and format
                    // index. If m_nEncodeMode matches none of the three cases, no ACM call is made
                    // at all.
                    DJ.SetCodecACM((short)(m_nEditorIndex + 2000), -2, -2);
                    break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                    DJ.SetCodecACM((short)(m_nEditorIndex + 2000), -2, -2);
                    break;
            }

            // Do the join
            m_errorLast = (enumErrorCodes)DJ.EditorJoinFilesFromDisk(m_nEditorIndex, nOutputFrequency, strPathnameLeft, 
																					nOffsetLeftInMs, strPathnameRight, 
																					nOffsetRightInMs, strPathnameOutput);

			// The result is also kept in m_errorLast, so later code can read the outcome of the
			// join without the return value.
			return m_errorLast;
        }

        /// <summary>
        /// Cancels any pending join operation.
        /// This is usually called as the last step of a progress callback
        /// function in order to stop the process
        /// </summary>
        public enumErrorCodes CancelJoinFilesFromDisk()
        {
            // Cancelling is keyed by m_nEditorIndex, so it only affects the join running on this
            // editor.
            m_errorLast = (enumErrorCodes)DJ.EditorCancelJoinFilesFromDisk(m_nEditorIndex);

			return m_errorLast;
        }

        /// <summary>
        /// Specify the callback function that will be used to notify that a sound has finished playing.
        /// <para>This library is capable of supporting multiple simultaneous playbacks, but the callback
        /// function is set only for a specific instance of an editor object. Therefore, if you had two instances (e.g. two left and right
        /// waveform analyzers), you can play them both simultaneously. However, only the callback for a single instance will be notified
        /// when a sound has finished playing. This limitation is put in place so that this library can remain compatible with
        /// third party technologies like ASIO and DirectSound. Only a single output is allowed per application, but we support multiple
        /// playback outputs using our own output launch mechanism.</para>
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackSoundPlaybackDoneSet(CallbackSoundPlaybackDone function)
        {
            // The delegate goes to the engine exactly as given. The caller keeps the only managed
            // reference and should hold it for as long as notifications may arrive.
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundDoneSet(m_nEditorIndex, function);

			return m_errorLast;
        }

        /// <summary>
        /// Specify the callback function that will be used to notify when a sound playback state changes
        /// (Meaning playback started, paused or stopped)
        /// <para>This library is capable of supporting multiple simultaneous playbacks, but the callback
        /// function is set only for a specific instance of an editor object. Therefore, if you had two instances (e.g. two left and right
        /// waveform analyzers), you can play them both simultaneously. However, only the callback for a single instance will be notified
        /// when a sound has finished playing. This limitation is put in place so that this library can remain compatible with
        /// third party technologies like ASIO and DirectSound. Only a single output is allowed per application, but we support multiple
        /// playback outputs using our own output launch mechanism.</para>
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackSoundPlaybackStatusChangedSet(CallbackSoundPlaybackStatusChanged function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundStatusChangedSet(m_nEditorIndex, function);

			return m_errorLast;
        }

        /// <summary>
        /// Specify the callback function that will be used to notify which percentage
        /// of a given operation (file load, convert, etc) is complete. Given that some users may have
        /// forms with pretty intricate GUIs, it is recommended that this callback function
        /// be run in its own thread so that it does not lock up the GUI as the user repaints the forms
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackPercentageSet(CallbackPercentage function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackPercentageSet(m_nEditorIndex, function);

			return m_errorLast;
        }

        /// <summary>
        /// Specify the callback function that will be used to notify which percentage
        /// of a given edit operation is complete. This stage of the editing is normally
        /// very fast, so only a few calls are made. Most CPU power is ocnsumed by the
        /// two callback operations above (save and load)
        /// function is run. Therefore, only use this function if absolutely needed
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackEditPercSet(CallbackEditPerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackEditPercSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the callback function that will be used to notify which percentage
        /// of a convert operation is complete.
        /// Given that some users may have
        /// forms with pretty intricate GUIs, it is recommended that this callback function
        /// be run in its own thread so that it does not lock up the GUI as the user repaints the forms.
        /// Progress callback function that can be set up with the "CallbackPercentageSet" function 
		/// It differs from "CallbackConvertFilePercSet" in how progress is reported.
		/// Here, it is reported the way applications often show it: Phase 1 in the range
		/// from 0% to 50%, and then phase 2 from 0% to 50%. A second bar is shows the total
		/// progress. Phase 1 is load and analyze, and phase 2 is to store
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackAppendAutomationFilePercSet(CallbackAppendAutomationFilePerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackAppendAutomationFilePercSet(m_nEditorIndex, function);

 			return m_errorLast;
      }

        /// <summary>
        /// Specify the callback function that will be used to notify which percentage
        /// of a convert operation is complete.
        /// Given that some users may have
        /// forms with pretty intricate GUIs, it is recommended that this callback function
        /// be run in its own thread so that it does not lock up the GUI as the user repaints the forms.
        /// Progress callback function that can be set up with the "CallbackPercentageSet" function 
		/// It differs from "CallbackAppendAutomationFilePercSet" in how progress is reported.
		/// Here, it is reported ALL of the time in a single progress bar
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackConvertFilePercSet(CallbackConvertFilePerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFilePercSet(m_nEditorIndex, function);

			return m_errorLast;
        }

        /// <summary>
        /// Specify the callback function that will be used to notify when the convertion
        /// of a sound file is complete.
        /// <para>The purpose for having this function is to allow the calling program to
        /// automatically know when a background convert operation is completed. This is so that
        /// it can implement multiple consecutive command line conversions one after the other
        /// without the need for user interaction</para>
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackConvertFileDoneSet(CallbackConvertFileDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackConvertFileDoneSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when the selection
        /// has changed on the wave analyzer
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerSelectionSet(CallbackWaveformAnalyzerSelection function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerSelectionSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when the range
        /// has changed on the wave analyzer
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerRangeSet(CallbackWaveformAnalyzerRange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerRangeSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when the width
        /// has changed on the wave analyzer
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerWidthSet(CallbackWaveformAnalyzerWidth function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWidthSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when there is a mouse
        /// message over the wave analyzer
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerMouseNotifSet(CallbackWaveformAnalyzerMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerMouseNotifSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when a vertical line
        /// reached the same position as the play head
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerLineMovedSet(CallbackWaveformAnalyzerLineMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineMovedSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when a vertical
        /// reached the same position as another vertical line
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerLineReachedSet(CallbackWaveformAnalyzerLineReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineReachedSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when painting is complete
        /// This is useful when the background of the control is set to a bitmap.
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerPaintDoneSet(CallbackWaveformAnalyzerPaintDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerPaintDoneSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when the points on the 
		/// curve designer have changed (point added, deleted or moved)
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public  enumErrorCodes CallbackCurveDesignerPointsChangeSet(CallbackCurveDesignerPointsChange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackCurveDesignerPointsChangeSet  (m_nEditorIndex, function);

 			return m_errorLast;
      }

        /// <summary>
        /// Specify the function that will be used to notify when there is a mouse
        /// message over the wave scroller
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformScrollerMouseNotifSet(CallbackWaveformScrollerMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerMouseNotifSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the function that will be used to notify when the waveform analyzer
		/// has to scroll the waveform because it hits an edge. This notification is sent
		/// whenever the scrolling is done manually, which only happens when right or left
		/// scroll arrows are clicked on the scroller
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformScrollerManualScrollSet(CallbackWaveformScrollerManualScroll function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerManualScrollSet(m_nEditorIndex, function);

			return m_errorLast;
		}

		/// <summary>
        /// Specify the function that will be used to notify when a horizontal line
        /// notification is sent
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSet(CallbackWaveformAnalyzerHorzLineMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineMovedSet(m_nEditorIndex, function);

			return m_errorLast;
		}

		/// <summary>
        /// Specify the function that will be used to notify when a horizontal line
        /// reaches another horizontal line
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSet(CallbackWaveformAnalyzerHorzLineReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineReachedSet(m_nEditorIndex, function);

			return m_errorLast;
		}

		/// <summary>
        /// Specify the function that will be used to notify when a horizontal line
        /// leaves another horizontal line
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSet(CallbackWaveformAnalyzerHorzLineLeaved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerHorzLineLeavedSet(m_nEditorIndex, function);

 		 	return m_errorLast;
		}

		/// <summary>
        /// Specify the function that will be used to notify when a wave range enters
        /// in contact with another wave range
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSet(CallbackWaveformAnalyzerWaveRangeReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeReachedSet(m_nEditorIndex, function);

 			return m_errorLast;
		}

		/// <summary>
        /// Specify the function that will be used to notify when a wave range leaves
        /// the contact with another wave range
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSet(CallbackWaveformAnalyzerWaveRangeLeaved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWaveRangeLeavedSet(m_nEditorIndex, function);

 			return m_errorLast;
		}
	
		/// <summary>
        /// Specify the function that will be used to notify when a graphic item is
        /// clicked in the wave range
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSet(CallbackWaveformAnalyzerGraphicItemClick function)
        {
            // Note the engine-side name uses GraphItem while the public method says GraphicItem.
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemClickSet(m_nEditorIndex, function);

			return m_errorLast;
		}

		/// <summary>
        /// Specify the function that will be used to notify when a graphic item is
        /// double-clicked in the wave range
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSet(CallbackWaveformAnalyzerGraphicItemDblClick function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerGraphItemDblClickSet(m_nEditorIndex, function);

			return m_errorLast;
		}

        /// <summary>
        /// Specify the callback function that will be used to notify of progress in the operation
		/// of storing a bunch of sound files to disk (done directly from a sound object, not from a sound composer).
		/// This operation takes place when a sound file has been loaded or wave is generated, and
		/// its settings were changed by the user, such as changing the level at various positions on
		/// the waveform, or fading in or out etc
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes CallbackSoundComposerPercSet(CallbackSoundComposerPerc function)
		{
			// This is the only setter that casts the editor index explicitly before the call. It
			// is also hidden from the editor's member list by EditorBrowsable.
			m_errorLast = (enumErrorCodes)DJ.CallbackSoundComposerPercSet((System.Int16)m_nEditorIndex,function);

			return m_errorLast;
		}

        /// <summary>
		/// Set the function to be called whenever the value of a VU Meter changes
		/// </summary>
        /// <param name="function">Function name to use for the callback</param>
		public enumErrorCodes CallbackVuMeterValueChangeSet(CallbackVuMeterValueChange function)
		{
			m_errorLast = (enumErrorCodes)DJ.CallbackEditorVuMeterValueChangeSet(m_nEditorIndex,function);

			return m_errorLast;
		}
		
        /// <summary>
		///	This callback is invoked whenever a VST parameter has changed, including if it was changed
		///	by the user though the VST's editor
		/// </summary>
        /// <param name="function">Function name to use for the callback</param>
		public enumErrorCodes CallbackVstParamChangedSet(CallbackVstParamChanged function)
		{
			m_errorLast = (enumErrorCodes)DJ.CallbackForVstParamChangedEventsSet(m_nEditorIndex,function);

			return m_errorLast;
		}
		
        /// <summary>
		///	This callback is invoked whenever a VST editor has been resized after user re-sizing
		/// </summary>
        /// <param name="function">Function name to use for the callback</param>
		public enumErrorCodes CallbackVstEditorResizedSet(CallbackVstEditorResized function)
		{
			m_errorLast = (enumErrorCodes)DJ.CallbackForVstEditorResizedEventsSet(m_nEditorIndex,function);

			return m_errorLast;
		}
		
        /// <summary>
		///	Use this callback to calculate in real-time the spectrum analyzer data from an editor's
		///	wave buffer in "Callback mode". This is called whenever the real-time spectral display
		///	is about to start. 
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
		///	This is never called when the spectral display is done in "buffer mode"
		public enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSet(CallbackWaveAnalyzerSpectralViewStart function)
		{
			// The Start setter maps to the engine's spectral-view start event.
			m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStartEventsSet(m_nEditorIndex,function);

			return m_errorLast;
		}
		
        /// <summary>
		///	Use this callback to calculate in real-time the spectrum analyzer data from an editor's
		///	wave buffer in "Callback mode". This is called for each successive update, so this is
		///	where the user puts real-time visual feedback of the analyzer data
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
		///	This is never called when the spectral display is done in "buffer mode"
		public enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSet(CallbackWaveAnalyzerSpectralViewDone function)
		{
			// The Done setter is wired to the engine's spectral-view Stop event, not a Done event.
			m_errorLast = (enumErrorCodes)DJ.CallbackForWAnalyzerSpectralViewStopEventsSet(m_nEditorIndex,function);

			return m_errorLast;
		}

        /// <summary>
		/// Function to be notified when the play head position on the track board has changed.
		///
		///     This is useful in case the play head changed location without any playback
		///     activity or other state changes in this control. An example is if
		///     the user wants to manually move the play head. The track board
		///     reports the new play head position so that other controls who watch this one
		///     can be updated of this change and move their own play head accordingly
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardPlayHeadPosSet(CallbackTracksboardPlayHeadPos function)
        {
            // The engine-side setters for the track board are spelled TracksBoard; the public
            // names use Tracksboard.
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPlayHeadPositionSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when the range
        /// has changed on the track board
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardRangeSet(CallbackTracksboardRange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardRangeSet(m_nEditorIndex, function);

 			return m_errorLast;
      }

        /// <summary>
        /// Specify the function that will be used to notify when the width
        /// has changed on the track board
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardWidthSet(CallbackTracksboardWidth function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardWidthSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when there is a mouse
        /// message over the wave analyzer
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardMouseNotifSet(CallbackTracksboardMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardMouseNotifSet(m_nEditorIndex, function);

 			return m_errorLast;
      }

        /// <summary>
        /// Specify the function that will be used to notify when an item
        /// has been moved into another position on the track board
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardItemMovedSet(CallbackTracksboardItemMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemMovedSet(m_nEditorIndex, function);

 			return m_errorLast;
      }

        /// <summary>
        /// Specify the function that will be used to notify when an item
        /// has been selected/unselected or changed the parameters for selection
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardItemSelectedSet(CallbackTracksboardItemSelected function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemSelectedSet(m_nEditorIndex, function);

 			return m_errorLast;
       }


        /// <summary>
        /// Specify the function that will be used to notify when an item
		/// changes is volume mode, automation values, etc.
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardItemVolumeChangedSet(CallbackTracksboardItemVolumeChanged function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemVolumeChangedSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when an item
        /// has been clicked on
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardItemClickedSet(CallbackTracksboardItemClicked function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemClickedSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when an item
        /// has been double-clicked on
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardItemDblClickedSet(CallbackTracksboardItemDblClicked function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardItemDblClickedSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when painting is complete
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardPaintDoneSet(CallbackTracksboardPaintDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardPaintDoneSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify about the progress of a file download.
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function)
        {
            // This setter is keyed by the control's window handle, not by m_nEditorIndex. Reading
            // Handle creates the window handle if the control has none yet, so calling this early
            // forces handle creation.
            m_errorLast = (enumErrorCodes)DJ.CallbackForDownloaderEventsParamSet(this.Handle, function);

 			return m_errorLast;
      }

        /// <summary>
        /// Specify the function that will be used to notify about a track board drop
        /// file event
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardDropFileSet(CallbackTracksboardDropFile function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardDropFileSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify about a track board changed
        /// control event
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardControlSet(CallbackTracksboardControl function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardControlSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when a vertical line
        /// has been moved on a track board.
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardLineMovedSet(CallbackTracksboardLineMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardLineMovedSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        /// <summary>
        /// Specify the function that will be used to notify when a vertical line
        /// has reached another vertical line on a track board.
        /// </summary>
        /// <param name="function">Function name to use for the callback</param>
        public enumErrorCodes CallbackTracksboardLineReachedSet(CallbackTracksboardLineReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackTracksBoardLineReachedSet(m_nEditorIndex, function);

 			return m_errorLast;
       }

        #endregion

        #region "Misc Wave support functions"

        /// <summary>
        /// Obtains the current playback status being used by the editor.
        /// This should be used instead of just tracking the state of the buttons that stop, play, pause, rewind, etc.
        /// This function can only tell you if the editor you are querying has signaled a request to play or pause,
        /// but it cannot actually register that it just started playing or just stopped playing. For that, use the
        /// "WaveAnalyzer event: CallbackWaveformAnalyzerSoundPlaybackStatusChangedSet"
        ///
        ///  "is_preparing" means that a sound is about to start playing, but is not yet ready to play
        /// </summary>
        public enumPlaybackStatus GetPlaybackStatus()
        {
			// This reads status only and leaves m_errorLast untouched, unlike the setters around
			// it.
			return (enumPlaybackStatus)DJ.EditorGetPlaybackStatus(m_nEditorIndex);
        }

		/// <summary>
		/// This is to tell the Editor object whether or not to preload a wave data file to memory prior 
		/// to playback. If enabled, priority is given to play, then to join and other operations. In other
		/// words, if playback is requested while a join is taking place, the system will abort the join
		/// and start playing instead. When playback is completed each editor checks to see if it has
		/// pending operations to do
		/// </summary>
        public enumErrorCodes EnableSoundPreloadForPlayback(System.Boolean bEnable)
        {
			// The flag applies to this editor only, through m_nEditorIndex.
			m_errorLast = (enumErrorCodes)DJ.EditorEnableSoundPreloadForPlayback(m_nEditorIndex,bEnable);

			return m_errorLast;
        }

		/// <summary>
		///	This returns the size of a sound in seconds or error code if there is an error 
		///	condition. Since this has to actually open the file elements, this can take 
		///	a while depending on the file. The default timeout for this function call is 
		///	5 minutes, otherwise it takes the "nTimeoutInSec" parameter if set to anything 
		///	greater than zero. Timeout, when used, causes this function to abort and return 
		///	an error if still waiting to open the file after the timeout occurs
		///
		///	Arguments
		///		strPathname		- The name of the file to examine
		/// </summary>
        public System.Int32 GetSoundFileDuration(System.String strPathname)
        {

		   // Normalise the path the same way as the join and convert methods before querying the
		   // engine.
		   strPathname = CheckUnicodePathname(strPathname, false);

		  // A negative result is an error code, not a duration. Zero or more is a valid length in
		  // seconds, so a zero-length file returns 0 with ERR_NOERROR.
		  System.Int32 lcl_duration = DJ.GetSoundFileDuration(strPathname);

		  if(lcl_duration >= 0)
		  {
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return lcl_duration;
		  }
		  else
		  {
			// On failure the negative code is returned as the result and also kept in m_errorLast.
			// Callers must test the sign, not only compare against an expected length.
			m_errorLast = (enumErrorCodes)lcl_duration;
			return (System.Int32)(m_errorLast);
		  }
        }

        /// <summary>
        /// Returns a formatted time in h:m:s.ms format. This converts time in ms to a formatted human readeable form 
        /// (e.g. 4567 -> 00:00:04.567)
        /// <param name="fTimeInMs">Time, in milliseconds to convert</param>
        /// <param name="bShowHour">Set to true to show hours, false to not show</param>
        /// <param name="bShowMs">Set to true to show ms, false to not show</param>
        /// <param name="strHourSeparator">String to use for hour separatior (normally ":")</param>
        /// <param name="strMsSeparator">String to use for ms separatior (normally ".")</param>
        /// <param name="nNumberOfMsDigits">Number of ms digits to show (0 max, 6 min)</param>
        /// </summary>
		public System.String FromMsToFormattedTimeExt(
							System.Double fTimeInMs, 
							System.Boolean bShowHour, 
							System.Boolean bShowMs, 
							System.String strHourSeparator, 
							System.String strMsSeparator, 
							System.Int32 nNumberOfMsDigits)
        {
			// Allocate a string buffer
			System.Int32 bufsize = 1024;
			// The same 1024 is passed to the engine as the buffer capacity. If the buffer is
			// resized, bufsize must change with it.
			char[] charstr = new char[bufsize];

			System.Int32 iret;

			// nNumberOfMsDigits is narrowed to Int16, so values beyond the Int16 range wrap before
			// they reach the engine. Only a return of 0 counts as success.
			iret = DJ.GetFormattedTimeFloat(fTimeInMs, charstr, bufsize, bShowHour, bShowMs, 
											strHourSeparator, strMsSeparator, (System.Int16)nNumberOfMsDigits);
			if(iret == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				System.String retval = new System.String(charstr);

				// trim it
				retval = retval.TrimEnd('\0').Trim();

				return retval;
			}
			else
			{
				// On failure the result is an empty string. Callers must read m_errorLast to tell
				// a failed format from a legitimately empty one.
				m_errorLast = (enumErrorCodes)iret;
				return "";
			}
        }

        
		/// <summary>
        /// Returns the file size, in bytes, of a sound after it has been loaded into memory by
        /// the editor
        /// </summary>
        public System.Double GetSoundFileSizeAfterLoad(System.String strPathname)
        {

		  // Same path normalisation as GetSoundFileDuration.
		  strPathname = CheckUnicodePathname(strPathname, false);

		  System.Double lcl_duration = DJ.GetSoundFileSizeAfterLoad(strPathname);

		  // A negative result carries an error code in the double. The cast to Int32 drops any
		  // fraction, so -3.0 becomes code -3.
		  if(lcl_duration >= 0.0)
		  {
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return lcl_duration;
		  }
		  else
		  {
			// Unlike GetSoundFileDuration, failure returns 0.0 rather than the code. A zero size
			// is therefore ambiguous and only m_errorLast tells an error from an empty load.
			m_errorLast = (enumErrorCodes)((System.Int32)lcl_duration);
			return 0.0;
		  }
        }
		
        /// <summary>
        /// Hidden from the editor's member list but still public and callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes OutputDisconnectionMonitorEnable(System.Int16 nOutputIndex, 
                                                        System.Boolean bEnable)
        {
			// This call is keyed by the caller's output index, not by m_nEditorIndex, so it is not
			// tied to this editor.
			m_errorLast = (enumErrorCodes)DJ.OutputDisconnectSyncEnable(nOutputIndex, bEnable);

			return m_errorLast;
        }

        /// <summary>
		/// Converts a file to disk. This is done in a separate thread, so control does not return
		/// until the thread finishes. Progress is signaled through a progress callback function
		/// that can be set up with the "CallbackPercentageSet" callback function. The "join" function
		/// is a special case of the "load" function. Namely, load loads to one editor while join
		/// loads to two editors, so its a way to specify a left and right file to load at the same time.
		/// This was designed to load a left and right crossfade sound (eg DJ style), but also can
		/// be used to create a multichannel sound on the fly
        /// </summary>
		public enumErrorCodes ConvertFileRange(
			System.String strSourcePathname, 
			System.Int32 nStartPosition, 
			System.Int32 nEndPosition)
        {
 			// strPathname arrives from the manager code through the AdjMusicFile object. It can be a regular
			// filename and path name, OR in practice it is often a combination of file and url since
			// some types of management code is capable of handling urls. However, for all purposes here we
			// always deal with the file portion only, so we remove the url portion
			// Also, when UNICODE support is enabled, we need to place the Unicode signature in the path
			// name so that the Microsoft unicode conversion functions will recognize the UNICODE file


			strSourcePathname = CheckUnicodePathname(strSourcePathname, false);
                  
			// This is to set the encoding params if/when encoding is to take place
			// These encoding params MUST be set prior to calling EditorJoinFilesFromDisk
			AdjMmsEngWrapper.EDITOR_ENCODING_DESC EncodingSettings = new AdjMmsEngWrapper.EDITOR_ENCODING_DESC();

			// Format structure from enum to short
			EncodingSettings.nEncodeFormat = (System.Int16)EncodeFormats.m_nFormatToUse;
			// From here the field assignments match JoinFilesFromDisk one to one. Check both
			// whenever a format's settings change.
			EncodingSettings.nEncodeWmaMode = (System.Int16)EncodeFormats.WMA.m_nEncodeMode;
			EncodingSettings.nEncodeWmaVBRQuality = EncodeFormats.WMA.m_nQuality;
			EncodingSettings.nEncodeWmaCBR = EncodeFormats.WMA.m_nCBR;
			EncodingSettings.nEncodeOggMode = (System.Int16)EncodeFormats.OGG.m_nEncodeMode;
			EncodingSettings.fEncodeOggQuality = EncodeFormats.OGG.m_fQuality;
			EncodingSettings.nEncodeOggBitrate = EncodeFormats.OGG.m_nBitrate;
			EncodingSettings.nEncodeOggResampleFreq = EncodeFormats.OGG.m_nResampleFrequency;
			if(EncodeFormats.OGG.m_bDownmix == true)
				EncodingSettings.bEncodeOggDownmix = 1;
			else
				EncodingSettings.bEncodeOggDownmix = 0;
			EncodingSettings.nEncodeMp3Mode = (System.Int16)EncodeFormats.MP3.m_nEncodeMode;
			EncodingSettings.nEncodeMp3Presets = (System.Int16)EncodeFormats.MP3.m_nPreset;
			EncodingSettings.nEncodeMp3ABR = EncodeFormats.MP3.m_nABR;
			EncodingSettings.nEncodeMp3CBR = EncodeFormats.MP3.m_nCBR;
			if(EncodeFormats.MP3.m_bDownmix == true)
				EncodingSettings.bEncodeMp3Downmix = 1;
			else
				EncodingSettings.bEncodeMp3Downmix = 0;
			EncodingSettings.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
			EncodingSettings.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;

			// AAC
			EncodingSettings.nEncodeAacMode = (System.Int16)EncodeFormats.AAC.m_nEncodeMode;
			// Cast to float for the descriptor field, as in JoinFilesFromDisk.
			EncodingSettings.fEncodeAacQuality = (System.Single)EncodeFormats.AAC.m_fQuality;
			if(EncodeFormats.AAC.m_bWrapInMP4 == true)
				EncodingSettings.bEncodeAacWrapMp4 = 1;
			else
				EncodingSettings.bEncodeAacWrapMp4 = 0;
			EncodingSettings.strEncodeAacCustomString = EncodeFormats.AAC.m_strCustomString;

			// Profile
			EncodingSettings.nEncodeWmaProfile = (System.Int16)EncodeFormats.WMA.m_nProfile;

			// Send it to the DLL
			DJ.SetEditorEncodingParameters(m_nEditorIndex, EncodingSettings);

			// This whole block mirrors JoinFilesFromDisk field for field. A new encoder setting
			// must be added to both methods, or join and convert will encode differently.
			AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC EncodingMp2Settings = new AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC();

			// Format structure from enum to short
			EncodingMp2Settings.nEncodeMp2Mode = (System.Int16)EncodeFormats.MP2.m_nEncodeMode;
			EncodingMp2Settings.nEncodeMp2CBR = EncodeFormats.MP2.m_nCBR;
			if(EncodeFormats.MP2.m_bDownmix == true)
				EncodingMp2Settings.bEncodeMp2Downmix = 1;
			else
				EncodingMp2Settings.bEncodeMp2Downmix = 0;
			EncodingMp2Settings.strEncodeMp2CustomString = EncodeFormats.MP2.m_strCustomString;
			DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, EncodingMp2Settings);

			// And for Opus..
			AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC EncodingOpusSettings = new AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC();

			// Format structure from enum to short
			EncodingOpusSettings.nEncodeOpusMode = (System.Int16)EncodeFormats.OPUS.m_nEncodeMode;
			EncodingOpusSettings.nEncodeOpusBitrate = EncodeFormats.OPUS.m_nBitrate;
			EncodingOpusSettings.nEncodeOpusDownmixMode = (System.Int16)EncodeFormats.OPUS.m_nDownmixMode;
			EncodingOpusSettings.strEncodeOpusCustomString = EncodeFormats.OPUS.m_strCustomString;
			DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, EncodingOpusSettings);

			// ... and for AACPLUS
			AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC EncodingAACPlusSettings = new AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC();

			// Format structure from enum to short
			EncodingAACPlusSettings.nEncodeMode = (System.Int16)EncodeFormats.AACPlus.m_nEncodeMode;
			// The bitrate field takes m_nEncodeCBR, as in JoinFilesFromDisk.
			EncodingAACPlusSettings.nEncodeBitrate = EncodeFormats.AACPlus.m_nEncodeCBR;
			EncodingAACPlusSettings.strEncodeCustomString = EncodeFormats.AACPlus.m_strCustomString;

			// Sent before the misc modes and the convert request, in the same order used by the
			// join.
			DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex, EncodingAACPlusSettings);

			// And the sample formats as well
			AdjMmsEngWrapper.ENCODING_MODES_DESC SampleFormats = new AdjMmsEngWrapper.ENCODING_MODES_DESC();

			SampleFormats.nWavMode = (System.Int16)EncodeFormats.WAV.m_nEncodeMode;
			SampleFormats.nW64Mode = (System.Int16)EncodeFormats.W64.m_nEncodeMode;
			SampleFormats.nAIFFMode = (System.Int16)EncodeFormats.AIFF.m_nEncodeMode;
			SampleFormats.nAUMode = (System.Int16)EncodeFormats.AU.m_nEncodeMode;
			SampleFormats.nPAFMode = (System.Int16)EncodeFormats.PAF.m_nEncodeMode;
			SampleFormats.nSVXMode = (System.Int16)EncodeFormats.SVX.m_nEncodeMode;
			SampleFormats.nNISTMode = (System.Int16)EncodeFormats.NIST.m_nEncodeMode;
			SampleFormats.nVOCMode = (System.Int16)EncodeFormats.VOC.m_nEncodeMode;
			SampleFormats.nIRCAMMode = (System.Int16)EncodeFormats.IRCAM.m_nEncodeMode;
			SampleFormats.nPVFMode = (System.Int16)EncodeFormats.PVF.m_nEncodeMode;
			SampleFormats.nCAFMode = (System.Int16)EncodeFormats.CAF.m_nEncodeMode;
			SampleFormats.nRAWMode = (System.Int16)EncodeFormats.RAW.m_nEncodeMode;
			SampleFormats.nFLACMode = (System.Int16)EncodeFormats.FLAC.m_nEncodeMode;
			// Same editor index plus 2000 as in JoinFilesFromDisk. The misc modes, endianness and
			// ACM codec must all use this offset so they go to one slot.
			DJ.SetMiscEncodingModes((System.Int16)(m_nEditorIndex + 2000), SampleFormats);

			// Set raw endianness
			System.Int16 nBigEndian = 0;
			// Endianness is sent as 1 only for big endian, otherwise 0.
			if(EncodeFormats.RAW.m_bUseBigEndian == true)
				nBigEndian = 1;
			DJ.SetRawEndianness((System.Int16)(m_nEditorIndex + 2000), nBigEndian);

			// ACM codecs. Do it here :
			switch(EncodeFormats.ACM.m_nEncodeMode)
			{
				case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
					// Only this mode uses the codec and format indices from EncodeFormats.ACM.
					DJ.SetCodecACM((System.Int16)(m_nEditorIndex + 2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
					break;
				case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
					// Same -2/-2 pair as the WAV-from-URL case below. Keep the two in step with
					// the matching cases in JoinFilesFromDisk.
					DJ.SetCodecACM((System.Int16)(m_nEditorIndex + 2000), -2, -2);
					break;
				case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
					DJ.SetCodecACM((System.Int16)(m_nEditorIndex + 2000), -2, -2);
					break;

			}

			// The three flags and two zeros are fixed here. Only the source path and the start and
			// end positions come from the caller, and the positions are passed through unchecked.
			m_errorLast = (enumErrorCodes)DJ.EditorRequestConvertToFile(m_nEditorIndex,strSourcePathname,false,
																					0, false, 0, 0, 
																					nStartPosition, nEndPosition);

 			// As with the join, the status is kept in m_errorLast as well as returned.
 			return m_errorLast;
      }
		#endregion
    }
    #endregion
}
