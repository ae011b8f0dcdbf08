/*
 * Exposes the control's player, volume and mixer API as thin wrappers over the DJ engine.
 * InitSoundSystemEx must run first: it reserves a block of engine players starting at
 * m_nFirstPlayerID, configures each one, attaches callbacks and an optional fader, and initializes
 * every sub-component. Player methods take a zero-based index, add m_nFirstPlayerID to get the
 * engine player number, forward the call, and most of them store the outcome in the shared
 * m_errorLast field before returning it. Load methods choose between mixing and plain engine
 * loaders by m_bEnableMixingFeatures. The volume and mixer methods turn negative engine results
 * into error codes. The time-formatting methods all use the szBuffer field as the engine's output
 * buffer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel.Design;

using System.Drawing.Design;

namespace AudioDjStudio
{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
	{
		// This is called to initialize all players and configure a certain sound output.
		public short InitSoundSystemEx(short nTotalPlayers, short nOutput0,
										short nOutput1, short nOutput2,
										short nOutput3, short nBufferLength)
		{
			// The guard makes initialization a one-time step. m_bInitialized is set only at the
			// very end, so every early return below leaves it false, and a later call gets past
			// this check again.
			if (m_bInitialized)
			{
				// This is the one failure path that returns the error code itself instead of 0.
				this.m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
				return (short)this.m_errorLast;
			}

			// Sent before InitOutputsEx, so the latency-check setting is already in place when the
			// outputs are set up.
			DJ.SetCheckOutputDevicesLatency(this.m_bCheckOutputDevicesLatency);

			// Both window handles are passed as 32-bit integers. The control therefore needs a
			// Parent here, or reading Parent.Handle throws NullReferenceException.
			DJ.InitOutputsEx(this.Parent.Handle.ToInt32(), this.Handle.ToInt32(), nBufferLength);


			// Check if outputs exist
			if(nOutput0 != -1)
				if(!DJ.CheckOutput(nOutput0))
					nOutput0 = -1;
			// A requested output that the engine rejects is downgraded to -1 and does not fail the
			// call. For example, nOutput1 = 7 on a machine where CheckOutput(7) is false gives
			// player 1 the output -1.
			if(nOutput1 != -1)
				if(!DJ.CheckOutput(nOutput1))
					nOutput1 = -1;
			if(nOutput2 != -1)
				if(!DJ.CheckOutput(nOutput2))
					nOutput2 = -1;
			if(nOutput3 != -1)
				if(!DJ.CheckOutput(nOutput3))
					nOutput3 = -1;
	
			// A zero or negative count ends here with 0 players and ERR_VALUE_OUT_OF_RANGE in
			// m_errorLast, and m_bInitialized stays false.
			if(nTotalPlayers <= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return 0;
			}
			
			// The players are created at base, base+1, and so on up to base+nTotalPlayers-1. Every
			// later call maps index i to base+i, so base 4 with index 2 addresses engine player 6.
			this.m_nFirstPlayerID = DJ.GetFirstFreePlayerPos(nTotalPlayers);

			// Create the players.
			short i;
			// Counts the players actually created. It becomes the return value and decides whether
			// a fader is built.
			short nSuccesfull = (short)0;
			for(i=0; i < nTotalPlayers; ++i)
			{
				short nWhich = -1;
				// Only the first four players take an output from the arguments. Because nWhich
				// starts at -1, the fifth player and every later one are added with -1.
				switch(i)
				{
					case 0:
						nWhich = nOutput0;
						break;

					case 1:
						nWhich = nOutput1;
						break;

					case 2:
						nWhich = nOutput2;
						break;

					case 3:
						nWhich = nOutput3;
						break;
					default:
						int videoOutputs = DJ.GetOutputsCount();
						if(videoOutputs == 0)
							nWhich = -1;
						break;
				}

				// The ID passed here is the same base+i recomputed as playerId below. A negative
				// return is an engine error code.
				short ret = DJ.AddPlayerEx(this.Handle, nWhich, (short)(this.m_nFirstPlayerID + i));
				// A failure after at least one success stops the loop and returns the partial
				// count, with the failing code left in m_errorLast. A failure on the very first
				// player returns 0 and skips all the setup below.
				if(ret < 0)
				{
					this.m_errorLast = (enumErrorCodes)ret;
					// if there is already one created return it,
					// otherwise there was an error. 
					if(nSuccesfull>0)
						break;
					else
						return 0;
				}
				
				// Each new player receives the control's current sound directory, seek granularity
				// type and size, position units, rewind-on-stop and a smoothing time of 0. A
				// property changed later is not re-sent by this loop.
				short playerId = (short)(this.m_nFirstPlayerID + i);
				DJ.SetSoundsDir(playerId, this.m_strSoundDir);
				DJ.SetRwForwGranularityType(playerId, (short)this.m_nFwRewGranularityType);
				DJ.SetScaleUnits(playerId, (short)this.m_nPosUnits);
				DJ.SetRewindOnStop(playerId, true);
				DJ.SetRwForwGranularity(playerId, this.m_nFwRewGranularity);
				DJ.SetSmoothingTimeLength(playerId, 0);

				// This creates the internal resources of the player (sound buffers, etc.)
				DJ.CreateFeedback(playerId, -1, 0);
		
				// Incremented only after the player has been configured and its internal resources
				// created.
				nSuccesfull++;
			}

			// Attach all the callback capabilities to the mixer.
			DJ.CallbackManagerCreate(this.Handle);
			
			// Buffer length and update timing are applied once, after the players exist. They use
			// the m_nBufferLength and m_nBufferUpdateTime fields; the nBufferLength argument went
			// only to InitOutputsEx.
			DJ.SetBufferLength(this.m_nBufferLength);

			DJ.SetDirectSoundBufferUpdateTiming(this.m_nBufferUpdateTime);
			
			// The general fader is created only when at least two players were built. With a
			// single player, m_Fader is not reassigned here.
			if (nSuccesfull > 1)
			{
				// We create the general fader
				short nFaderID = DJ.GetFadersCount();
				// The current fader count is used as the new fader's ID, so with 0 existing faders
				// the new one gets ID 0. The fader is added with the control's first player ID.
				DJ.AddFader(nFaderID, m_nFirstPlayerID);
				// The ID is stored in both the fader and its display before SendConfigToEngine
				// runs, so both refer to the new fader.
				this.m_Fader.m_nFaderID = nFaderID;
				this.m_Fader.Display.m_nFaderID = nFaderID;
				this.m_Fader.SendConfigToEngine();
			}

			// Initialize the display components since they
			// cannot be initialized in the constructor.
			this.DisplayVUMeter.Init(this);
			this.DisplaySpectrum.Init(this);
			this.DisplayOscilloscope.Init(this);
			this.DisplayWaveform.Init(this);
			this.GraphicBarsManager.Init(this);
			this.DisplayVideoPlayer.Init(this);
			this.DisplayVideoMixer.Init(this);
			this.CustomDSP.Init(this);
			this.VST.Init(this);
			this.DelayedPlayback.Init(this);
			this.VolumeAutomation.Init(this);
			this.ASIO.Init(this);
			this.CoreAudioDevices.Init(this);
			this.TagsReader.Init(this);
			this.MIDI.Init(this);
			this.WASAPI.Init(this);
			this.DisplayWaveformScroller.Init(this);
			this.Downloader.Init(this);
			this.MediaFileDecoder.Init(this);
			this.SoundGenerator.Init(this);
			this.DisplaySpectrumEnh.Init(this);
			this.ZIP.Init(this);
			this.Effects.Init(this);
			this.SoundComposer.Init(this);
			this.EncodeFormats.Init(this);
			this.DisplayTracksBoard.Init(this);
			this.Youtube.Init(this);
			this.SoundRecognizer.Init(this);

			// Configure the volume player to use the WIN32 API volume player
			// or the DSP volume player.
			for(i=this.m_nFirstPlayerID; i < this.m_nFirstPlayerID + nTotalPlayers; ++i)
			{
				// The loop walks all nTotalPlayers engine IDs from the base, not just the
				// nSuccesfull created ones. Here i is an engine ID, not a zero-based index.
				DJ.UseDspVolumePlayer(i, this.m_bEnableMixingFeatures);
			}
			
			// Set last so that any early return above leaves the control uninitialized. After a
			// partial failure, m_nPlayersCreated can be less than nTotalPlayers.
			this.m_bInitialized = true;
			this.m_nPlayersCreated = nSuccesfull;

			return this.m_nPlayersCreated;
		}

		/// <summary>
		/// The pathname first passes through CheckUnicodePathname. With m_bEnableMixingFeatures the
		/// ForMixing loader is called, otherwise the plain one, and the engine result is cast to
		/// enumErrorCodes and kept in m_errorLast.
		/// </summary>
		public enumErrorCodes LoadSound(short nPlayerIndex, String strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, false);

			if(this.m_bEnableMixingFeatures)
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			else
				this.m_errorLast = (enumErrorCodes)DJ.LoadSound((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			
			return this.m_errorLast;
		}
		
		/// <summary>
		/// Hidden from the editor. bFast chooses between the LoadSound and LoadSoundFast behaviour,
		/// with the same mixing switch.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes LoadSound(short nPlayerIndex, String strPathname, bool bFast)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			
			if(this.m_bEnableMixingFeatures)
			{
				if(bFast)
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				else
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			}
			else
			{
				if(bFast)
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFast((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				else
					this.m_errorLast = (enumErrorCodes)DJ.LoadSound((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			}
			
			return this.m_errorLast;
		}

		/// <summary>
		/// The fast counterpart of LoadSound, with the same pathname check, index mapping and
		/// mixing switch.
		/// </summary>
		public enumErrorCodes LoadSoundFast(short nPlayerIndex, String strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			
			if(this.m_bEnableMixingFeatures)
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			else
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFast((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			
			return this.m_errorLast;
		}
		

		/// <summary>
		/// A hidden overload combining both flags. The mixing switch selects the ForMixing family,
		/// then bMono selects the InMono loaders and bFast the Fast ones, for eight distinct engine
		/// loaders in all.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes LoadSound(short nPlayerIndex, String strPathname, bool bFast, bool bMono)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			
			if(this.m_bEnableMixingFeatures)
			{
				if(bMono)
				{
					if(bFast)
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoFastForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
					else
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				}
				else
				{
					if(bFast)
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
					else
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				}
			}
			else
			{
				if(bMono)
				{
					if(bFast)
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoFast((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
					else
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMono((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				}
				else
				{
					if(bFast)
						this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFast((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
					else
						this.m_errorLast = (enumErrorCodes)DJ.LoadSound((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				}
			}
			
			return this.m_errorLast;
		}

		/// <summary>
		/// Matches the mono branch of the four-argument overload.
		/// </summary>
		public enumErrorCodes LoadSoundInMono(short nPlayerIndex, String strPathname, bool bFast)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			
			if(this.m_bEnableMixingFeatures)
			{
				if(bFast)
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoFastForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				else
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			}
			else
			{
				if(bFast)
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoFast((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
				else
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMono((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			}
			
			return this.m_errorLast;
		}

		/// <summary>
		/// Ignores m_bEnableMixingFeatures and uses only the non-mixing mono loaders, with bFast
		/// choosing between them.
		/// </summary>
		public enumErrorCodes LoadSoundForEax(short nPlayerIndex, String strPathname, bool bFast)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			
			if(bFast)
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMonoFast((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			else
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundInMono((short)(this.m_nFirstPlayerID + nPlayerIndex), strPathname);
			
			return this.m_errorLast;
		}


		/// <summary>
		/// Memory loads skip CheckUnicodePathname. The byte array and its length go to the engine
		/// exactly as given.
		/// </summary>
		public enumErrorCodes LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			if(this.m_bEnableMixingFeatures)
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFromMemoryForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
			else
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFromMemory((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
			
			return this.m_errorLast;
		}


		/// <summary>
		/// A hidden overload. bFast is tested before the mixing switch, the reverse of the
		/// file-based overloads, but it reaches the same four engine functions.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer,
													int nBufferLength, bool bFast)
		{
			if(!bFast)
			{
				if(this.m_bEnableMixingFeatures)
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFromMemoryForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
				else
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFromMemory((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
			}
			else
			{
				if(this.m_bEnableMixingFeatures)
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastFromMemoryForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
				else
					this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastFromMemory((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
			}
			
			return this.m_errorLast;
		}

		public enumErrorCodes LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer,
														int nBufferLength)
		{
			if(this.m_bEnableMixingFeatures)
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastFromMemoryForMixing((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
			else
				this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFastFromMemory((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength);
			
			return this.m_errorLast;
		}

		/// <summary>
		/// Unlike the other memory loaders, this one makes a single engine call and passes the
		/// mixing flag as an argument.
		/// </summary>
		public enumErrorCodes LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer,
														int nBufferLength)
		{
			this.m_errorLast = (enumErrorCodes)DJ.LoadSoundFromMemorySync((short)(this.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, this.m_bEnableMixingFeatures);
			return this.m_errorLast;
		}

		/// <summary>
		/// Passes false as the loop flag; PlaySoundLoop makes the same call with true.
		/// </summary>
		public enumErrorCodes PlaySound(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySound((short)(this.m_nFirstPlayerID + nPlayerIndex), false);
			return this.m_errorLast;
		}

		/// <summary>
		/// A hidden form of PlaySound and PlaySoundLoop that exposes the loop flag directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlaySound(short nPlayerIndex, bool bLoop)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySound((short)(this.m_nFirstPlayerID + nPlayerIndex), bLoop);
			return this.m_errorLast;
		}

		public enumErrorCodes PlaySoundLoop(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySound((short)(this.m_nFirstPlayerID + nPlayerIndex), true);
			return this.m_errorLast;
		}

		/// <summary>
		/// Hidden, and identical to PlaySoundRange: both call PlaySoundFromTo with a loop count of
		/// 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlaySound(short nPlayerIndex, int nFromPosition, int nToPosition)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySoundFromTo((short)(this.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, 0);
			return this.m_errorLast;
		}

		/// <summary>
		/// The from and to positions are forwarded unchanged, with a loop count of 0.
		/// </summary>
		public enumErrorCodes PlaySoundRange(short nPlayerIndex, int nFromPosition, int nToPosition)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySoundFromTo((short)(this.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, 0);
			return this.m_errorLast;
		}

		/// <summary>
		/// Hidden, and identical to PlaySoundRangeLoop.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlaySound(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySoundFromTo((short)(this.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, nLoopCount);
			return this.m_errorLast;
		}

		/// <summary>
		/// The same engine call as PlaySoundRange with a caller-chosen loop count; nLoopCount 3 is
		/// forwarded as 3.
		/// </summary>
		public enumErrorCodes PlaySoundRangeLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PlaySoundFromTo((short)(this.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, nLoopCount);
			return this.m_errorLast;
		}

		// This function allows to set one of the limits of a range playing
		// while a DJ SR or SRL is playing. At some points it can be useful
		// to set such limits in real-time.
		public enumErrorCodes PlaySoundMoveFinalPos(short nPlayerIndex, int nToPosition)
		{
			// Only the end position is sent; no start position is passed with it.
			this.m_errorLast = (enumErrorCodes)DJ.PlaySoundFromToMoveEnd((short)(this.m_nFirstPlayerID + nPlayerIndex), nToPosition);
			return this.m_errorLast;
		}

		/// <summary>
		/// Sends a loop region through EnableLoop, not through PlaySoundFromTo.
		/// PlaySoundDisableLoop calls RemoveLoop for the same player.
		/// </summary>
		public enumErrorCodes PlaySoundEnableLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount)
		{
			this.m_errorLast = (enumErrorCodes)DJ.EnableLoop((short)(this.m_nFirstPlayerID + nPlayerIndex), nFromPosition, nToPosition, nLoopCount);
			return this.m_errorLast;
		}

		public enumErrorCodes PlaySoundDisableLoop(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.RemoveLoop((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetPlayerVolume(short nPlayerIndex)
		{
			// Reads on scale 0 and truncates the float engine result to short. A volume of 75.6
			// comes back as 75, and an error of -2.7 as -2.
			short nVol = (short)DJ.GetPlayerVolume((short)(this.m_nFirstPlayerID + nPlayerIndex), (short)0 /*enumVolumeScales.VOL_MIX_GAIN*/);
			if(!(nVol < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nVol;
				return (short)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public float GetPlayerVolume(short nPlayerIndex, enumVolumeScales nScaleType)
		{
			// A value of 0 or more is the volume on the requested scale. A negative float is
			// converted to the enum by truncation, so -3.0 becomes error -3, and that code is
			// returned as a float: a negative result means failure.
			float fVol = DJ.GetPlayerVolume((short)(this.m_nFirstPlayerID + nPlayerIndex), (short)nScaleType);
			if(fVol >= 0.0f)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return fVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)fVol;
				return (float)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetPlayerVolume(short nPlayerIndex, short nValue)
		{
			// Writes on scale 0. Any non-negative engine result counts as ERR_NOERROR, and the
			// value itself is discarded.
			int nVol = DJ.SetPlayerVolume((short)(this.m_nFirstPlayerID + nPlayerIndex), nValue, (short)0 /*enumVolumeScales.VOL_MIX_GAIN*/);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetPlayerVolume(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)
		{
			// Like the short overload, but with a float value and an explicit scale, and the error
			// code is returned as short.
			int nVol = DJ.SetPlayerVolume((short)(this.m_nFirstPlayerID + nPlayerIndex), fValue, (short)nScaleType);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetPlayerBalance(short nPlayerIndex, short nValue)
		{
			// Balance follows the same rule: a negative engine result becomes the error code,
			// anything else is ERR_NOERROR.
			int nVol = DJ.SetPlayerBalance((short)(this.m_nFirstPlayerID + nPlayerIndex), nValue);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerMasterVolume(short nIndex, short nValue)
		{
			int nVol = DJ.SetMixerVolume(nIndex, 0 /*MIX_MASTER*/, nValue);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetMixerMasterVolume(short nIndex)
		{
			// Returns the engine volume on success. On failure the negative code is both stored
			// and returned, so a negative result signals an error.
			int nVol = DJ.GetMixerVolume(nIndex, 0 /*MIX_MASTER*/);
			if(!(nVol < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)nVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nVol;
				return (short)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerSetMasterVolume(short nIndex, short nValue)
		{
			// Makes the same engine call as SetMixerMasterVolume.
			int nVol = DJ.SetMixerVolume(nIndex, 0 /*MIX_MASTER*/, nValue);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerGetMasterVolume(short nIndex)
		{
			// Makes the same engine call as GetMixerMasterVolume.
			int nVol = DJ.GetMixerVolume(nIndex, 0 /*MIX_MASTER*/);
			if(!(nVol < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)nVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nVol;
				return (short)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerSetMasterMute(short nIndex, bool bMute)
		{
			int nRes = DJ.SetMixerMute(nIndex, 0 /*MIX_MASTER*/, bMute);
			if(!(nRes < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nRes;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool MixerGetMasterMute(short nIndex)
		{
			// A positive engine value means muted and zero means unmuted. An error also returns
			// false, so only m_errorLast tells an error apart from unmuted.
			short nRes = DJ.GetMixerMute(nIndex, 0 /*MIX_MASTER*/);
			if(!(nRes < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if(nRes > 0)
					return true;
				else
					return false;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return false;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerWaveVolume(short nIndex, short nValue)
		{
			int nVol = DJ.SetMixerVolume(nIndex, 1 /*MIX_WAVE*/, nValue);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetMixerWaveVolume(short nIndex)
		{
			// Negative results are errors and are returned as the code; other values are the wave
			// volume.
			int nVol = DJ.GetMixerVolume(nIndex, 1 /*MIX_WAVE*/);
			if(!(nVol < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)nVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nVol;
				return (short)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerSetWaveVolume(short nIndex, short nValue)
		{
			// Makes the same engine call as SetMixerWaveVolume.
			int nVol = DJ.SetMixerVolume(nIndex, 1 /*MIX_WAVE*/, nValue);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerGetWaveVolume(short nIndex)
		{
			// Makes the same engine call as GetMixerWaveVolume.
			int nVol = DJ.GetMixerVolume(nIndex, 1 /*MIX_WAVE*/);
			if(!(nVol < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)nVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nVol;
				return (short)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerSetWaveMute(short nIndex, bool bMute)
		{
			int nRes = DJ.SetMixerMute(nIndex, 1 /*MIX_WAVE*/, bMute);
			if(!(nRes < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nRes;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool MixerGetWaveMute(short nIndex)
		{
			// Returns false both on error and when unmuted; check m_errorLast to tell them apart.
			short nRes = DJ.GetMixerMute(nIndex, 1 /*MIX_WAVE*/);
			if(!(nRes < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if(nRes > 0)
					return true;
				else
					return false;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return false;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerSetMicrophoneVolume(short nIndex, short nValue)
		{
			int nVol = DJ.SetMixerVolume(nIndex, 2 /*MIX_MICROPHONE*/, nValue);
			if(!(nVol < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nVol;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerGetMicrophoneVolume(short nIndex)
		{
			// A negative result is an error code; anything else is the microphone volume.
			int nVol = DJ.GetMixerVolume(nIndex, 2 /*MIX_MICROPHONE*/);
			if(!(nVol < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)nVol;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nVol;
				return (short)this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short MixerSetMicrophoneMute(short nIndex, bool bMute)
		{
			int nRes = DJ.SetMixerMute(nIndex, 2 /*MIX_MICROPHONE*/, bMute);
			if(!(nRes < 0))
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				this.m_errorLast = (enumErrorCodes)nRes;

			return (short)this.m_errorLast;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool MixerGetMicrophoneMute(short nIndex)
		{
			// A positive value means muted; an error also gives false, with the code in
			// m_errorLast.
			short nRes = DJ.GetMixerMute(nIndex, 2 /*MIX_MICROPHONE*/);
			if(!(nRes < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if(nRes > 0)
					return true;
				else
					return false;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return false;
			}
		}

		public enumErrorCodes StopSound(short nPlayerIndex)
		{
			// Stop, close, pause and resume all map the index and store the engine result without
			// changing it.
			this.m_errorLast = (enumErrorCodes)DJ.StopSound((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		public enumErrorCodes CloseSound(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.CloseSound((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		public enumErrorCodes PauseSound(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.PauseSound((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		public enumErrorCodes ResumeSound(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.ResumeSound((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		public enumPlayerStatus GetPlayerStatus(short nPlayerIndex)
		{
			// The status is cast directly from the engine and m_errorLast is left alone, so it
			// still holds the result of the previous call.
			return (enumPlayerStatus)DJ.GetStatus((short)(this.m_nFirstPlayerID + nPlayerIndex));
		}

		public int GetSoundDuration(short nPlayerIndex)
		{
			// Uses the ForMix duration. A non-negative value is returned as is; a negative one is
			// stored as the error and returned unchanged, so -5 comes back as -5.
			int nRes = (int)DJ.GetSoundDurationForMix((short)(this.m_nFirstPlayerID + nPlayerIndex));
			if(!(nRes < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nRes;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return (int)this.m_errorLast;
			}
		}

		public int GetSoundOriginalDuration(short nPlayerIndex)
		{
			// The same handling for the engine's separate original-duration value.
			int nRes = (int)DJ.GetSoundOriginalDuration((short)(this.m_nFirstPlayerID + nPlayerIndex));
			if(!(nRes < 0))
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nRes;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return (int)this.m_errorLast;
			}
		}
		
		public string GetFormattedSoundDuration(short nPlayerIndex)
		{
			// The engine writes into szBuffer with a stated capacity of 20*1024 and returns 0 on
			// success. Any non-zero result becomes the error, and the method returns an empty
			// string.
			uint nRes = DJ.GetFormattedSoundDurationForMix((short)(this.m_nFirstPlayerID + nPlayerIndex), szBuffer, 20*1024);
			if(nRes == 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The buffer up to its first NUL is turned into a string and trimmed of surrounding white space.
				string str = new string(this.szBuffer);
				str = str.Split(new char[] { '\0' }, 2)[0].Trim();
				return str;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return "";
			}
		}

		public string GetFormattedSoundOriginalDuration(short nPlayerIndex)
		{
			// Like GetFormattedSoundDuration, but for the original duration. A buffer holding
			// 03:25, then a NUL, then older text yields 03:25.
			uint nRes = DJ.GetFormattedSoundOriginalDuration((short)(this.m_nFirstPlayerID + nPlayerIndex), szBuffer, 20*1024);
			if(nRes == 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string str = new string(this.szBuffer);
				str = str.Split(new char[] { '\0' }, 2)[0].Trim();
				return str;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return "";
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string GetFormattedTime(int nTimeInMs, bool bShowHour, bool bShowMs)
		{
			// Formats any millisecond value. The int is cast to uint, and the first argument is a
			// fixed 0.
			uint nRes = DJ.GetFormattedTime(0, (uint)nTimeInMs, szBuffer, 20*1024, bShowHour, bShowMs);
			if(nRes == 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// Only the first 100 characters of the shared buffer are kept, up to the first NUL.
				string str = new string(this.szBuffer, 0, 100);
				str = str.Split(new char[] { '\0' }, 2)[0].Trim();
				return str;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return "";
			}
		}

		public string FromMsToFormattedTime(double fTimeInMs, bool bShowHour, bool bShowMs,
											string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits)
		{
			// Takes a double time, caller-chosen separators and a millisecond digit count that is
			// narrowed to short. A result of 0 is success; anything else is stored as the error.
			int nRes = DJ.GetFormattedTimeFloat(fTimeInMs, szBuffer, 20*1024, bShowHour, bShowMs,
												strHourSeparator, strMsSeparator, (short)nNumberOfMsDigits);
			if(nRes == 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string str = new string(this.szBuffer, 0, 100); // Copy from the begining to 100
				// Only the text before the first NUL within those 100 characters survives,
				// trimmed, so a longer result is cut at 100 characters.
				str = str.Split(new char[] { '\0' }, 2)[0].Trim();
				return str;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)nRes;
				return "";
			}
		}

		// Return us to the very beginning of the sound.
		public enumErrorCodes RewindSound(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.RewindSound((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RewindSoundWithFader(short nPlayerIndex)
		{
			// A hidden variant that calls RewindSoundWithFader instead of RewindSound.
			this.m_errorLast = (enumErrorCodes)DJ.RewindSoundWithFader((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		// Let us at the very end of the sound.
		public enumErrorCodes ForwardSound(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)DJ.ForwardSound((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes ForwardSoundWithFader(short nPlayerIndex)
		{
			// A hidden variant that calls ForwardSoundWithFader instead of ForwardSound.
			this.m_errorLast = (enumErrorCodes)DJ.ForwardSoundWithFader((short)(this.m_nFirstPlayerID + nPlayerIndex));
			return this.m_errorLast;
		}

		// Move forward (positive nOffset) or backward (negative nOffset) the current play position.
		public enumErrorCodes SeekSound(short nPlayerIndex, int nOffset)
		{
			// The signed offset is cast to uint in an unchecked conversion, so a negative offset
			// keeps its bit pattern: -1000 reaches the engine as 4294966296.
			this.m_errorLast = (enumErrorCodes)DJ.SeekSound((short)(this.m_nFirstPlayerID + nPlayerIndex), (uint)nOffset);
			return this.m_errorLast;
		}
	}
}
