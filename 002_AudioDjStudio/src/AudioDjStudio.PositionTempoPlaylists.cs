using System;
using System.Drawing;
using System.Windows.Forms;
using AdjMmsEngWrapper;
using System.ComponentModel;

namespace AudioDjStudio
{
    public partial class AudioDjStudio : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Seeks with a fractional offset, passed to the engine unchanged as a double. The engine's
        /// result becomes both the return value and m_errorLast.
        /// </summary>
        public enumErrorCodes SeekSoundFloat(short nPlayerIndex, double fOffset)
        {
            // nPlayerIndex is zero based and relative to this control. Adding m_nFirstPlayerID
            // turns it into the engine's player ID, and the sum is narrowed to short. Every
            // per-player method below uses the same mapping.
            this.m_errorLast = (enumErrorCodes)this.DJ.SeekSoundDouble((short)(this.m_nFirstPlayerID + nPlayerIndex), fOffset);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Seek player to the specified position in milliseconds.
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes SeekSoundWithFader(short nPlayerIndex, uint nOffset)
        {
            // The offset is an unsigned count of milliseconds, so a negative position cannot be
            // requested here.
            this.m_errorLast = (enumErrorCodes)DJ.SeekSoundWithFader((short)(this.m_nFirstPlayerID + nPlayerIndex),
                nOffset);
            return this.m_errorLast;
        }

        public int GetCurrentPos(short nPlayerIndex)
        {
            // The engine uses one return value for both outcomes. A value of zero or more is the
            // position in milliseconds, and a negative value is an error code.
            int nRet = (int)DJ.GetCurrentPos((short)(this.m_nFirstPlayerID + nPlayerIndex));
            // Zero counts as a valid position (the start of the sound), not as an error.
            if (nRet >= 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nRet; // there was no error, nRet would be the position in ms
            }
            else
            {
                this.m_errorLast = (enumErrorCodes)nRet; // there was an error, nRet would be the error constant
                // On error the negative code is returned as it is, so callers must test for a
                // negative result before treating it as a position.
                return nRet;
            }
        }

        public string GetCurrentPosString(short nPlayerIndex, bool bShowHour,
            bool bShowMs)
        {
            // The engine writes into the shared szBuffer, and 20480 is the capacity passed with
            // it. A return of zero means success, and anything else is the error code.
            uint hr = DJ.GetCurrentPosString((short)(this.m_nFirstPlayerID + nPlayerIndex), bShowHour, bShowMs,
                this.szBuffer, 20480);

            if (hr == 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the first 100 characters of the buffer are read, up to the first NUL. Trim
                // removes the whitespace around the formatted time.
                string strRet = new string(this.szBuffer, 0, 100); // character 0 to 100
                strRet = strRet.Split(new char[] { '\0' }, 2)[0].Trim();
                return strRet;
            }
            else
            {
                this.m_errorLast = (enumErrorCodes)hr;
                // On failure an empty string is returned, and the reason is in m_errorLast.
                return "";
            }
        }

        public short GetCurrentPercentage(
            short nPlayerIndex)
        {
            // The engine's percentage is narrowed to short here, so any decimal part is dropped.
            // m_errorLast is not updated by this method.
            return (short)DJ.GetCurrentPercentage((short)(this.m_nFirstPlayerID + nPlayerIndex));
        }

        public float GetCurrentPercentageFloat( // returns percentage with the decimal part
            short nPlayerIndex)
        {
            // Same engine call as GetCurrentPercentage, but the decimal part is kept.
            return DJ.GetCurrentPercentage((short)(m_nFirstPlayerID + nPlayerIndex));
        }

        public void SetRewindOnEOF(bool bRewind)
        {
            // Applies the setting to every player this control created, from m_nFirstPlayerID up
            // to m_nPlayersCreated - 1. If no players were created, nothing changes.
            for (int i = 0; i < this.m_nPlayersCreated; i++)
            {
                DJ.SetRewindOnEOF((short)(this.m_nFirstPlayerID + i), bRewind);
            }
        }

        public void SetAutomaticBPM(bool bAutoBPM)
        {
            // This setting is not per player. It is passed to the engine with no player ID.
            DJ.SetAutomaticBPM(bAutoBPM);
        }

        public enumErrorCodes RequestSoundBPM(short nPlayerIndex)
        {
            // The public name says Request, but the engine call is AnalyseSoundBPM. Its result
            // code is stored as m_errorLast.
            m_errorLast = (enumErrorCodes)DJ.AnalyseSoundBPM((short)(this.m_nFirstPlayerID + nPlayerIndex));
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos)
        {
            // nTriggerPos is passed through unchanged. Its unit is whatever the engine expects.
            this.m_errorLast = (enumErrorCodes)DJ.AddTrigger((short)(this.m_nFirstPlayerID + nPlayerIndex), nTriggerID,
                nTriggerPos);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes RemoveTrigger(short nPlayerIndex, short nTriggerID)
        {
            // Removes the trigger by its ID on the mapped player.
            this.m_errorLast = (enumErrorCodes)DJ.RemoveTrigger((short)(this.m_nFirstPlayerID + nPlayerIndex), nTriggerID);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public float GetTempoPerc(short nPlayerIndex)
        // returns tempo adjustment in percentage (usually from -80 to +80)
        {
            // The engine reports tempo on a 0 to 200 scale with 100 as normal speed. A negative
            // value is an error code.
            float fTempo = DJ.GetTempoPerc((short)(this.m_nFirstPlayerID + nPlayerIndex));
            // returns 0 to 200
            if (fTempo >= 0)
            {
                // Shifts the scale so that 0 means unchanged. For example, an engine value of 130
                // returns +30, and 70 returns -30.
                fTempo = fTempo - 100; // -100 to +100 (percentage of 0,1)
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fTempo;
            }
            else
            {// returns error code
                // The negative float is cast to an error code. On error the method returns 0,
                // which looks the same as unchanged tempo, so callers must check m_errorLast.
                this.m_errorLast = (enumErrorCodes)fTempo;
                return 0.0f;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the played tempo without changing pitch. 
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        /// <param name="fTempoPerc">0 to 200 
        /// (from 0 to 100 decrases the tempo and from 100 to 200 make it faster)
        public enumErrorCodes SetTempoPerc(short nPlayerIndex, float fTempoPerc)
        {
            // This setter takes the engine's raw 0 to 200 scale, not the -100 to +100 range that
            // GetTempoPerc returns. To restore a value read from the getter, add 100 first.
            this.m_errorLast = (enumErrorCodes)DJ.SetTempoPerc((short)(this.m_nFirstPlayerID + nPlayerIndex),
                fTempoPerc);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public float GetRatePerc(short nPlayerIndex)
        // returns rate/pitch adjustment in percentage (usually from -80 to +80)
        {
            // Rate uses the same 0 to 200 engine scale as tempo, with 100 as normal.
            float fRate = DJ.GetRatePerc((short)(this.m_nFirstPlayerID + nPlayerIndex));
            // returns 0 to 200
            if (fRate >= 0)
            {
                // For example, an engine value of 115 returns +15.
                fRate = fRate - 100; // -100 to +100
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fRate;
            }
            else
            {// returns error code
                // On error the method returns 0, so callers must check m_errorLast to tell a
                // failure from normal rate.
                this.m_errorLast = (enumErrorCodes)fRate;
                return 0.0f;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the played pitch without changing tempo. 
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        /// <param name="fRatePerc">0 to 200 
        public enumErrorCodes SetRatePerc(short nPlayerIndex, float fRatePerc)
        {
            // Takes the raw 0 to 200 engine scale, so a value read from GetRatePerc needs 100
            // added back.
            this.m_errorLast = (enumErrorCodes)DJ.SetRatePerc((short)(this.m_nFirstPlayerID + nPlayerIndex),
                fRatePerc);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public short GetPitch(short nPlayerIndex)
        // returns pitch adjustment in quarter tones (usually from -48 ti +48)
        // value zero corresponds to normal pitch
        // plus or minus value changes total player pitch, even after sound was already started
        {
            // The engine reports pitch on a 0 to 100 scale where 50 is normal. A negative value is
            // an error code.
            short nPitch = DJ.GetPitch((short)(this.m_nFirstPlayerID + nPlayerIndex));
            // returns 0 to 100 (values of 50 corresponds to normal mode)
            if (nPitch >= 0)
            {
                // Centres the value on zero. For example, an engine value of 62 returns +12, and
                // 38 returns -12.
                nPitch -= 50; // -50 to +50
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nPitch;
            }
            else
            {// returns error code
                // On error the method returns 0, which is the same as normal pitch, so callers
                // must check m_errorLast.
                this.m_errorLast = (enumErrorCodes)nPitch;
                return 0;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the played tempo and pitch. 
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        /// <param name="nPitch">-100 to + 100; the value zero corresponds to normal pitch
        /// pitch is lower from -100 to zero and higher from zero to 100
        public enumErrorCodes SetPitch(short nPlayerIndex, short nPitch)
        {
            // nPitch is passed to the engine unchanged. No 50 offset is added back here.
            this.m_errorLast = (enumErrorCodes)DJ.SetPitch((short)(this.m_nFirstPlayerID + nPlayerIndex),
                nPitch);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public float GetPitchFloat(short nPlayerIndex)
        // returns pitch adjustment in quarter tones (usually from -48 ti +48)
        // value zero corresponds to normal pitch
        // plus or minus value changes total player pitch, even after sound was already started
        {
            // This is the float form of GetPitch, with the same 0 to 100 scale and 50 as normal.
            float fPitch = DJ.GetPitchFloat((short)(this.m_nFirstPlayerID + nPlayerIndex));
            // returns 0 to 100
            if (fPitch >= 0)
            {
                // For example, an engine value of 47.5 returns -2.5.
                fPitch -= 50; // -50 to +50
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fPitch;
            }
            else
            {// returns error code
                // On error the method returns 0.0, so callers must check m_errorLast.
                this.m_errorLast = (enumErrorCodes)fPitch;
                return 0.0f;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the played tempo and pitch. 
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        /// <param name="fPitch">-100 to + 100; the value zero corresponds to normal pitch
        /// pitch is lower from -100 to zero and higher from zero to 100
        public enumErrorCodes SetPitchFloat(short nPlayerIndex, float fPitch)
        {
            // fPitch is passed to the engine unchanged, with no offset applied.
            this.m_errorLast = (enumErrorCodes)DJ.SetPitchFloat((short)(this.m_nFirstPlayerID + nPlayerIndex),
                fPitch);
            return this.m_errorLast;
        }

        public int GetSampleRate(short nPlayerIndex)
        // returns the current Sample Rate of the specified player 
        {
            // A negative value from the engine is an error code, not a rate.
            int nSmpRate = DJ.GetSampleRate((short)(this.m_nFirstPlayerID + nPlayerIndex));
            if (nSmpRate >= 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nSmpRate;
            }
            else
            {// returns error code
                this.m_errorLast = (enumErrorCodes)nSmpRate;
                // On error the method returns 0, which cannot be a real sample rate, and
                // m_errorLast holds the code.
                return 0;
            }
        }

        public enumErrorCodes SetSampleRate(short nPlayerIndex, int nSampleRate)
        // changes the Sample Rate (playback rate) of the specified player
        {
            // The new rate is passed unchanged to the mapped player.
            this.m_errorLast = (enumErrorCodes)DJ.SetSampleRate((short)(this.m_nFirstPlayerID + nPlayerIndex),
                nSampleRate);
            return this.m_errorLast;
        }

            public enumErrorCodes PlayListCreate(short nPlayerIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            // The playlist is first marked for mixing and then given its mode. The results of both
            // calls are ignored, so this method always reports ERR_NOERROR.
            DJ.PlayListSetForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), true);
            // This overload always sets mode 1.
            DJ.PlayListSetMode((short)(this.m_nFirstPlayerID + nPlayerIndex), (short)1);
            this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return this.m_errorLast;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes PlayListCreate(short nPlayerIndex, enumPlayListModes nMode)
        // returns ERR_NOERROR or one of the error codes
        {
            // Same steps as the overload above, but the caller's mode is cast to short.
            DJ.PlayListSetForMixing((short) (this.m_nFirstPlayerID + nPlayerIndex), true);
            DJ.PlayListSetMode((short) (this.m_nFirstPlayerID + nPlayerIndex), (short) nMode);
            this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return this.m_errorLast;
        }
        public enumErrorCodes PlayListCreateEx(short nPlayerIndex, enumPlayListModes nMode)
        // returns ERR_NOERROR or one of the error codes
        {
            // Same body as PlayListCreate with a mode.
            DJ.PlayListSetForMixing((short) (this.m_nFirstPlayerID + nPlayerIndex), true);
            DJ.PlayListSetMode((short) (this.m_nFirstPlayerID + nPlayerIndex), (short) nMode);
            this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            // The path is passed through CheckUnicodePathname before the engine sees it. Read and
            // add methods pass false here, while the save methods pass true.
            strPathname = CheckUnicodePathname(strPathname, false);
            this.m_errorLast = (enumErrorCodes)DJ.PlayListAddItem((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex);
            return this.m_errorLast;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex,
            enumPlayListItemType nItemType)
        // returns ERR_NOERROR or one of the error codes
        {
            strPathname = CheckUnicodePathname(strPathname, false);
            // Uses the engine's extended add call so that the item type can be passed as a short.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListAddItemEx((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex, (short)nItemType);
            return this.m_errorLast;
        }
        public enumErrorCodes PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex,
            enumPlayListItemType nItemType)
        // returns ERR_NOERROR or one of the error codes
        {
            strPathname = CheckUnicodePathname(strPathname, false);
            this.m_errorLast = (enumErrorCodes)DJ.PlayListAddItemEx((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex, (short)nItemType);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag)
        // returns ERR_NOERROR or one of the error codes
        {
            strPathname = CheckUnicodePathname(strPathname, false);
            // The tag string is passed to the engine unchanged.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListAddItemWithTag((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, nIndex, strTag);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListExecAt(short nPlayerIndex, short nIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            // nIndex is a position in the mapped player's playlist.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListExecAt((short)(this.m_nFirstPlayerID + nPlayerIndex), nIndex);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListExecNext(short nPlayerIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            this.m_errorLast = (enumErrorCodes)DJ.PlayListExecNext((short)(this.m_nFirstPlayerID + nPlayerIndex));
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListExecPrev(short nPlayerIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            this.m_errorLast = (enumErrorCodes)DJ.PlayListExecPrev((short)(this.m_nFirstPlayerID + nPlayerIndex));
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListExecute(short nPlayerIndex, bool bFromBegin)
        // returns ERR_NOERROR or one of the error codes
        {
            // The engine takes a short flag, so the bool is converted to 1 or 0.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListExecute((short)(this.m_nFirstPlayerID + nPlayerIndex),
                bFromBegin ? (short)1 : (short)0);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListStop(short nPlayerIndex, bool bStopCurrSound)
        {
            // The bool becomes a 1 or 0 short flag for the engine. It says whether the sound now
            // playing is stopped as well.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListStop((short)(this.m_nFirstPlayerID + nPlayerIndex),
                bStopCurrSound ? (short)1 : (short)0);
            return this.m_errorLast;
        }

        public short PlayListGetCount(short nPlayerIndex)
        // returns number of items in playlist or playlist error code
        {
            // A non-negative result is the item count, including zero for an empty playlist. A
            // negative result is an error code.
            short cnt = DJ.PlayListGetCount((short)(this.m_nFirstPlayerID + nPlayerIndex));
            if (cnt >= 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return cnt;
            }
            else
            { // returns error code
                this.m_errorLast = (enumErrorCodes)cnt;
                // On error the negative code itself is returned, so callers must check for a
                // negative result before using it as a count.
                return (short)this.m_errorLast;
            }
        }

        public string PlayListGetItemString(short nPlayerIndex, short nItemIndex, enumPlayListStrings nString)
        // used to get the items of the playlist (path, title, artist, album, ...)
        // returns only the ASCII part of the string.
        // for unicode string use PlayListGetItemStringUnicode() method
        {
            // This ASCII variant writes into the shared szBuffer, with 20480 as its capacity. A
            // return of zero means success.
            uint hr = DJ.PlayListGetItemStringDotNet((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                 (short)nString, this.szBuffer, 20480);

            if (hr == 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string ends at its terminating null character, and Trim removes the
                // surrounding whitespace.
                string strRet = new string(this.szBuffer);
                strRet = strRet.Split(new char[] { '\0' }, 2)[0].Trim();
                return strRet;
            }
            else
            {
                this.m_errorLast = (enumErrorCodes)hr;
                return "";
            }
        }

        public string PlayListGetItemStringUnicode(short nPlayerIndex, short nItemIndex, enumPlayListStrings nString)
        // used to get the items of the playlist (path, title, artist, album, ...)
        {
            // This is the wide-character variant. It uses the same buffer and capacity, and its
            // result is a short code where zero means success.
            short nRet = DJ.PlayListGetItemStringDotNetW((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                (short)nString, this.szBuffer, 20480);

            if (nRet == 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string ends at its terminating null character, and Trim removes the
                // surrounding whitespace.
                string strRet = new string(this.szBuffer);
                strRet = strRet.Split(new char[] { '\0' }, 2)[0].Trim();
                return strRet;
            }
            else
            {
                this.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        public enumErrorCodes PlayListLoad(short nPlayerIndex, string strPathname,
            enumPlayListModes nMode)
        // returns ERR_NOERROR or one of the error codes
        {
            // Loading marks the playlist for mixing first, like PlayListCreate. The result of that
            // marking call is ignored.
            strPathname = CheckUnicodePathname(strPathname, false);
            DJ.PlayListSetForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), true);
            this.m_errorLast = (enumErrorCodes)DJ.PlayListLoad((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, (short) nMode);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListLoadSync(short nPlayerIndex, string strPathname,
            enumPlayListModes nMode)
        // returns ERR_NOERROR or one of the error codes
        {
            strPathname = CheckUnicodePathname(strPathname, false);
            // This is the synchronous load variant, with the same preparation steps as
            // PlayListLoad.
            DJ.PlayListSetForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), true);
            this.m_errorLast = (enumErrorCodes)DJ.PlayListLoadSync((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nMode);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListLoadFromCd(short nPlayerIndex, short nDrive)
        // returns ERR_NOERROR or one of the error codes
        {
            // The playlist is marked for mixing before it is filled from the given drive number.
            DJ.PlayListSetForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), true);
            this.m_errorLast = (enumErrorCodes)DJ.PlayListLoadFromCd((short)(this.m_nFirstPlayerID + nPlayerIndex), nDrive);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListSave(short nPlayerIndex, string strPathname, enumPlayListFormats nFormat)
        // returns ERR_NOERROR or one of the error codes
        {
            // Save methods pass true to CheckUnicodePathname, unlike the load and add methods.
            strPathname = CheckUnicodePathname(strPathname, true);
            this.m_errorLast = (enumErrorCodes)DJ.PlayListSave((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nFormat);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListSaveAutomation(short nPlayerIndex, string strPathname, enumVolumeAutomationPosUnits nPosUnit,
           enumVolumeScales nScaleType)
        // returns ERR_NOERROR or one of the error codes
        {
            strPathname = CheckUnicodePathname(strPathname, true);
            // The position unit and volume scale are passed to the engine as shorts.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListSaveAutomation((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname, (short)nPosUnit,
                (short)nScaleType);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            // Both indexes refer to the mapped player's playlist.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListMoveItem((short)(this.m_nFirstPlayerID + nPlayerIndex), nOldIndex, nNewIndex);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListRemoveItem(short nPlayerIndex, short nIndex)
        // returns ERR_NOERROR or one of the error codes
        {
            this.m_errorLast = (enumErrorCodes)DJ.PlayListRemoveItem((short)(this.m_nFirstPlayerID + nPlayerIndex), nIndex);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListSetLoop(short nPlayerIndex, bool bLoop)
        // returns ERR_NOERROR or one of the error codes
        {
            // Loop is applied at playlist level for the mapped player.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListSetLoop((short)(this.m_nFirstPlayerID + nPlayerIndex), bLoop);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListSetShuffle(short nPlayerIndex, bool bShuffle)
        // returns ERR_NOERROR or one of the error codes
        {
            this.m_errorLast = (enumErrorCodes)DJ.PlayListSetShuffle((short)(this.m_nFirstPlayerID + nPlayerIndex), bShuffle);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListItemVolAutomGetMixPos(short nPlayerIndex, short nItemIndex,
            enumVolumeAutomationPosUnits nPositionUnit,
            ref float fStartPos, ref float fMixPos, ref float fEndPos)
        // returns ERR_NOERROR or one of the error codes
        {
            // The three positions are written back through ref in the unit chosen by
            // nPositionUnit. The caller's values are passed in as the initial contents.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomGetMixPos((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
            (short)nPositionUnit, ref fStartPos, ref fMixPos, ref fEndPos);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nItemIndex,
            enumVolumeAutomationPosUnits nPositionUnit,
            float fStartPos, float fMixPos, float fEndPos)
        // returns ERR_NOERROR or one of the error codes
        {
            // Start, mix and end positions are all read in the same nPositionUnit.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomSetMixPos((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
            (short)nPositionUnit, fStartPos, fMixPos, fEndPos);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListItemVolAutomPointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
        // returns ERR_NOERROR or one of the error codes
        {
            // The count is written through the ref parameter. The return value carries only the
            // status.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointCountGet((short)(this.m_nFirstPlayerID + nPlayerIndex),
                nItemIndex, ref nCount);
            return this.m_errorLast;
        }

        public string PlayListItemVolAutomPointNameGet(short nPlayerIndex, short nItemIndex, short nPointIndex)
        // returns the specified Volume Point name
        // methods PlayListItemVolAutomPointCountGet() and PlayListItemVolAutomPointNameGet() are all used to get all the
        // volume point information for a playlist item. 
        // these methods must be combined with other three methods PlayListItemVolAutomSetMixPos(), PlayListItemVolAutomAddPoint()
        // and PlayListItemVolAutomRemovePoint that are all used to set this information.
        // returns only the ASCII part of the string.
        // for unicode string use PlayListGetItemStringUnicode() method
        {
            // nLen starts as the buffer capacity and is passed by ref, so the engine can update
            // it.
            int nLen = 20480;
            short nRet = DJ.PlayListItemVolAutomPointNameGet((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                nPointIndex, this.szBuffer, ref nLen);

            if (nRet == 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The name is the text of szBuffer up to its first NUL, then trimmed. nLen is not used to
                // cut the string.
                string strRet = new string(this.szBuffer);
                strRet = strRet.Split(new char[] { '\0' }, 2)[0].Trim();
                return strRet;
            }
            else
            {
                // On error the method returns an empty string, so an empty name alone does not
                // mean failure. Check m_errorLast.
                this.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        public enumErrorCodes PlayListItemVolAutomPointParamsGet(short nPlayerIndex, short nItemIndex,
            string strVolumePointName, enumVolumeAutomationPosUnits nPositionUnit, /* Number */ ref float fPosition,
            enumVolumeScales nVolumeScaleType, /* Number */ ref float fVolumeLevel, /* Number */
            ref enumVolumeCurves nCurveType, /* Number */
            // curve shape X and Y values in pixels used to design the velocity curve
            ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
        // methods PlayListItemVolAutomPointCountGet() and PlayListItemVolAutomPointGetByIndex() are all used to get all the
        // volume point information for a playlist item. 
        // these methods must be combined with other three methods PlayListItemVolAutomSetMixPos(), PlayListItemVolAutomAddPoint()
        // and PlayListItemVolAutomRemovePoint that are all used to set this information.
        // returns ERR_NOERROR or one of the error codes
        {
            // The engine returns the curve type as a short. This local receives it so that it can
            // be cast to enumVolumeCurves afterwards.
            short nCurveTypeValue = 0;

            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointParamsGet((short)(this.m_nFirstPlayerID + nPlayerIndex),
                nItemIndex, strVolumePointName, (short)nPositionUnit,
                ref fPosition, (short)nVolumeScaleType, ref fVolumeLevel,
                ref nCurveTypeValue, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);

            // This assignment runs whether or not the call succeeded. On failure it holds whatever
            // the engine left in the local, starting from 0.
            nCurveType = (enumVolumeCurves)nCurveTypeValue;

            return this.m_errorLast;
        }


        public enumErrorCodes PlayListItemVolAutomPointAdd(short nPlayerIndex, short nItemIndex, string strVolumePointName,
            enumVolumeAutomationPosUnits nPositionUnit, float fPosition,
            enumVolumeScales nVolumeScaleType, float fVolumeLevel,
            enumVolumeCurves nCurveType, int nDesignerUniqueId)
        // All parameters must be on the ranges expected by the characteristics of the player
        // returns ERR_NOERROR or one of the error codes
        {
            // The enum arguments are narrowed to short for the engine. nDesignerUniqueId is passed
            // through unchanged.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointAdd((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                strVolumePointName, (short)nPositionUnit, fPosition, (short)nVolumeScaleType, fVolumeLevel,
                (short)nCurveType, nDesignerUniqueId);
            return this.m_errorLast;
        }


        public enumErrorCodes PlayListItemVolAutomPointModify(short nPlayerIndex, short nItemIndex, string strVolumePointName,
            enumVolumeAutomationPosUnits nPositionUnit, float fPosition,
            enumVolumeScales nVolumeScaleType, float fVolumeLevel,
            enumVolumeCurves nCurveType, int nDesignerUniqueId)
        // All parameters must be on the ranges expected by the characteristics of the player
        // returns ERR_NOERROR or one of the error codes
        {
            // Takes the same arguments as PlayListItemVolAutomPointAdd. The point to change is
            // identified by its name.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointModify((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                strVolumePointName, (short)nPositionUnit, fPosition, (short)nVolumeScaleType, fVolumeLevel,
                (short)nCurveType, nDesignerUniqueId);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListItemVolAutomPointRemove(short nPlayerIndex, short nItemIndex, string strVolumePointName)
        // returns ERR_NOERROR or one of the error codes
        {
            // The point is identified by name, not by index.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemVolAutomPointRemove((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                strVolumePointName);
            return this.m_errorLast;
        }

        public enumErrorCodes PlayListItemCuePointCountGet(short nPlayerIndex, short nItemIndex, ref short nCount)
        // methods PlayListItemCuePointCountGet(), PlayListItemCuePointGetByIndex() and PlayListItemCuePointGetByIndex()
        // are all used get all the cue point information for a playlist item. 
        // these methods must be combined with other two methods PlayListItemCuePointAdd(), and PlayListItemCuePointRemove 
        // that are all used to set this information.
        // returns ERR_NOERROR or one of the error codes
        {
            // The count is written through ref, and the return value is only the status.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemCuePointCountGet((short)(this.m_nFirstPlayerID + nPlayerIndex),
                nItemIndex, ref nCount);
            return this.m_errorLast;
        }

        public string PlayListItemCuePointGet(short nPlayerIndex, short nItemIndex, short nCuePointIndex,
            enumVolumeAutomationPosUnits nPositionUnit, ref float fPosition)
        // methods PlayListItemCuePointCountGet(), PlayListItemCuePointGetByIndex() and PlayListItemCuePointGetByIndex()
        // are all used get all the cue point information for a playlist item. 
        // these methods must be combined with other two methods PlayListItemCuePointAdd(), and PlayListItemCuePointRemove 
        // returns the specified Volume Point name
        // returns ERR_NOERROR or one of the error codes
        // returns only the ASCII part of the string.
        // for unicode string use PlayListGetItemStringUnicode() method
        // that are all used to set this information.
        {
            // nLen starts as the buffer capacity and is passed by ref together with szBuffer.
            int nLen = 20480;

            // A single call returns both the cue point name, in the buffer, and its position,
            // through fPosition in the chosen unit.
            short nRet = DJ.PlayListItemCuePointGet((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                nCuePointIndex, this.szBuffer, ref nLen, (short)nPositionUnit, ref fPosition);

            if (nRet == 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The name is the buffer's text up to its first NUL, then trimmed.
                string strRet = new string(this.szBuffer);
                strRet = strRet.Split(new char[] { '\0' }, 2)[0].Trim();
                return strRet;
            }
            else
            {
                // On error the method returns an empty string, and the code is stored in
                // m_errorLast.
                this.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        public enumErrorCodes PlayListItemCuePointAdd(short nPlayerIndex, short nItemIndex, string strCuePointName,
            enumVolumeAutomationPosUnits nPositionUnit, float fPosition)
        // returns ERR_NOERROR or one of the error codes
        {
            // The cue point is added under the given name at fPosition, measured in nPositionUnit.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemCuePointAdd((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                strCuePointName, (short)nPositionUnit, fPosition);
            return this.m_errorLast;
        }


        public enumErrorCodes PlayListItemCuePointRemove(short nPlayerIndex, short nItemIndex, string strCuePointName)
        // returns ERR_NOERROR or one of the error codes
        {
            // The cue point is removed by name.
            this.m_errorLast = (enumErrorCodes)DJ.PlayListItemCuePointRemove((short)(this.m_nFirstPlayerID + nPlayerIndex), nItemIndex,
                strCuePointName);
            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetDirectXEffect(short nPlayerIndex, enumDirectXEffects nEffect)
        // Returns true it the effect is active, false if not active
        {
            // Effect methods map the index through GetInternalPlayerIndex, not through the
            // m_nFirstPlayerID addition used above.
            short nRet = DJ.GetDirectXEffect(this.GetInternalPlayerIndex(nPlayerIndex),
                (short)nEffect);
            if (nRet >= 0)
            {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Any positive engine value counts as active, and zero counts as inactive.
                if (nRet > 0)
                    return true;
                else
                    return false;
            }
            else
            {// returns error code
                this.m_errorLast = (enumErrorCodes)nRet;
                // An error also returns false, so check m_errorLast to tell failure from an
                // inactive effect.
                return false;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the play DMO DirectSound effect
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        /// <param name="nEffect">The effect to change</param>
        /// <param name="bSet">Set its value to true or false; equal true=on or =false off</param>
        public enumErrorCodes SetDirectXEffect(short nPlayerIndex, enumDirectXEffects nEffect,
            bool bSet)
        {
            // Switches the effect on or off. The result code is returned directly.
            this.m_errorLast = (enumErrorCodes)DJ.SetDirectXEffect(this.GetInternalPlayerIndex(nPlayerIndex),
                (short)nEffect, bSet);

            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the play DMO DirectSound effect
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        /// <param name="nEffect">The effect to change</param>
        /// <param name="bSet">Set its value to true or false; equal true=on or =false off</param>
        /// <param name="nPriority">Set its priority</param>
        public enumErrorCodes SetDirectXEffectEx(short nPlayerIndex, enumDirectXEffects nEffect, bool bSet, int nPriority)
        {
            // The priority is narrowed from int to short before it is passed to the engine.
            this.m_errorLast = (enumErrorCodes)DJ.SetDirectXEffectEx(this.GetInternalPlayerIndex(nPlayerIndex),
                (short)nEffect, bSet, (short)nPriority);

            return this.m_errorLast;
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Get one player DMO DirectSound effect attributes in the .NET.
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes GetDirectXEffectParams(short nPlayerIndex, ref EffectsChorus fx)
        {
            // The engine fills this DLL-side struct. Its fields are then copied into the public
            // EffectsChorus.
            EffectsChorus_DLL stru = new EffectsChorus_DLL();

            this.m_errorLast = (enumErrorCodes)DJ.GetDMOChorusParameters(this.GetInternalPlayerIndex(nPlayerIndex),
                       ref stru);

            // On failure the method returns early and leaves fx unchanged.
            if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return this.m_errorLast;

            fx.WetDryMix = stru.WetDryMix;
            fx.Depth = stru.Depth;
            fx.Feedback = stru.Feedback;
            fx.Frequency = stru.Frequency;
            fx.Waveform = stru.Waveform;
            fx.Delay = stru.Delay;
            fx.Phase = stru.Phase;

            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Get the player Chorus DMO DirectSound effect attributes.
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes GetDirectXEffectParamsChorus(short nPlayerIndex, ref EffectsChorus fx)
        {
            // Same steps as the chorus overload of GetDirectXEffectParams.
            EffectsChorus_DLL stru = new EffectsChorus_DLL();

            this.m_errorLast = (enumErrorCodes)DJ.GetDMOChorusParameters(this.GetInternalPlayerIndex(nPlayerIndex),
                       ref stru);

            // On failure fx is left as the caller passed it.
            if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return this.m_errorLast;

            fx.WetDryMix = stru.WetDryMix;
            fx.Depth = stru.Depth;
            fx.Feedback = stru.Feedback;
            fx.Frequency = stru.Frequency;
            fx.Waveform = stru.Waveform;
            fx.Delay = stru.Delay;
            fx.Phase = stru.Phase;

            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(short nPlayerIndex, EffectsChorus fx)
        {
            // checking param ranges
            try
            {
                // Each field is checked against its own bounds before anything is sent to the
                // engine. CheckParam signals a bad value with ArgumentException.
                CheckParam("EffectsChorus.Delay", fx.Delay, 0.0f, 20.0f);
                CheckParam("EffectsChorus.Depth", fx.Depth, 0.0f, 100.0f);
                CheckParam("EffectsChorus.Feedback", fx.Feedback, -99.0f, 99.0f);
                CheckParam("EffectsChorus.Frequency", fx.Frequency, 0.0f, 10.0f);
                CheckParam("EffectsChorus.Phase", fx.Phase, 0.0f, 4.0f);
                CheckParam("EffectsChorus.Waveform", fx.Waveform, 0.0f, 1.0f);
                CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
            }
            catch (ArgumentException)
            {
                // One out-of-range field rejects the whole call, and the engine is never called.
                this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return this.m_errorLast;
            }

            // The values are copied into the DLL struct, which is passed by ref to the engine.
            EffectsChorus_DLL stru = new EffectsChorus_DLL();


            stru.WetDryMix = fx.WetDryMix;
            stru.Depth = fx.Depth;
            stru.Feedback = fx.Feedback;
            stru.Frequency = fx.Frequency;
            stru.Waveform = fx.Waveform;
            stru.Delay = fx.Delay;
            stru.Phase = fx.Phase;


            this.m_errorLast = (enumErrorCodes)DJ.SetDMOChorusParameters(this.GetInternalPlayerIndex(nPlayerIndex),
                ref stru);

            // Success and failure both return m_errorLast.
            if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return this.m_errorLast;

            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Change the player Chorus DMO DirectSound effect attributes. 
        /// The effect must be already activated and the player must be playing the sound.
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes SetDirectXEffectParamsChorus(short nPlayerIndex, EffectsChorus fx)
        {
            // checking param ranges
            try
            {
                // Same bounds as SetDirectXEffectParams, for example Feedback from -99 to 99 and
                // Phase from 0 to 4.
                CheckParam("EffectsChorus.Delay", fx.Delay, 0.0f, 20.0f);
                CheckParam("EffectsChorus.Depth", fx.Depth, 0.0f, 100.0f);
                CheckParam("EffectsChorus.Feedback", fx.Feedback, -99.0f, 99.0f);
                CheckParam("EffectsChorus.Frequency", fx.Frequency, 0.0f, 10.0f);
                CheckParam("EffectsChorus.Phase", fx.Phase, 0.0f, 4.0f);
                CheckParam("EffectsChorus.Waveform", fx.Waveform, 0.0f, 1.0f);
                CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0.0f, 100.0f);
            }
            catch (ArgumentException)
            {
                // An out-of-range field means nothing is sent to the engine.
                this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return this.m_errorLast;
            }

            // The fields are copied into the struct handed to the engine.
            EffectsChorus_DLL stru = new EffectsChorus_DLL();


            stru.WetDryMix = fx.WetDryMix;
            stru.Depth = fx.Depth;
            stru.Feedback = fx.Feedback;
            stru.Frequency = fx.Frequency;
            stru.Waveform = fx.Waveform;
            stru.Delay = fx.Delay;
            stru.Phase = fx.Phase;


            this.m_errorLast = (enumErrorCodes)DJ.SetDMOChorusParameters(this.GetInternalPlayerIndex(nPlayerIndex),
                ref stru);

            if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return this.m_errorLast;

            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Get one player DMO DirectSound effect attributes in the .NET.
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes GetDirectXEffectParams(short nPlayerIndex, ref EffectsCompressor fx)
        {
            // The engine fills the compressor DLL struct, and its six fields are copied into fx.
            EffectsCompressor_DLL stru = new EffectsCompressor_DLL();

            this.m_errorLast = (enumErrorCodes)DJ.GetDMOCompressorParameters(this.GetInternalPlayerIndex(nPlayerIndex),
                       ref stru);

            // On failure the method returns early and fx keeps its previous values.
            if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return this.m_errorLast;

            fx.Gain = stru.Gain;
            fx.Attack = stru.Attack;
            fx.Release = stru.Release;
            fx.Threshold = stru.Threshold;
            fx.Ratio = stru.Ratio;
            fx.Predelay = stru.Predelay;

            return this.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        /// <summary>
        /// Get the player Compressor DMO DirectSound effect attributes.
        /// </summary>
        /// <param name="nPlayerIndex">Zero based player index.</param>
        public enumErrorCodes GetDirectXEffectParamsCompressor(short nPlayerIndex, ref EffectsCompressor fx)
        {
            // Same steps as the compressor overload of GetDirectXEffectParams.
            EffectsCompressor_DLL stru = new EffectsCompressor_DLL();

            this.m_errorLast = (enumErrorCodes)DJ.GetDMOCompressorParameters(this.GetInternalPlayerIndex(nPlayerIndex),
                       ref stru);

            // fx is left unchanged when the engine reports an error.
            if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return this.m_errorLast;

            fx.Gain = stru.Gain;
            fx.Attack = stru.Attack;
            fx.Release = stru.Release;
            fx.Threshold = stru.Threshold;
            fx.Ratio = stru.Ratio;
            fx.Predelay = stru.Predelay;

            return this.m_errorLast;
        }
    }
}
