/*
 * Validates and moves DirectX DMO effect settings for one player between the control's public
 * effect objects and the engine wrapper held in DJ. Each setter runs every field through
 * CheckParam with a fixed minimum and maximum and turns any ArgumentException into
 * ERR_VALUE_OUT_OF_RANGE. It then copies the fields into the matching AdjRenvatecEngWrapper *_DLL
 * structure and passes that by ref to the engine's SetDMO...Parameters call. Each getter fills a
 * fresh *_DLL structure through the engine's GetDMO...Parameters call and copies it into the
 * caller's object only when the engine reports ERR_NOERROR. Every method passes the public player
 * index through GetInternalPlayerIndex, stores its outcome in m_errorLast and also returns it.
 * Most operations exist both as a SetDirectXEffectParams or GetDirectXEffectParams overload and
 * under an effect-specific name with an identical body, and EditorBrowsableState.Never hides all
 * of them from editor IntelliSense.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace AudioDjStudio
{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Applies compressor settings to one player. Example: Attack 0.005 fails the first check,
		/// whose minimum is 0.01, so the engine is not called and ERR_VALUE_OUT_OF_RANGE is
		/// returned. Attack 20 with every other field inside its range passes all six checks and
		/// reaches SetDMOCompressorParameters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsCompressor fx)
		{
			// The checks run in order, and the first ArgumentException skips the rest. Because the
			// catch returns before fx2 is built, a rejected call sends nothing to the engine.
			try
			{
				this.CheckParam("EffectsCompressor.Attack", fx.Attack, 0.010000f, 500.000000f);
				this.CheckParam("EffectsCompressor.Gain", fx.Gain, -60.000000f, 60.000000f);
				this.CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0.000000f, 4.000000f);
				this.CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1.000000f, 100.000000f);
				this.CheckParam("EffectsCompressor.Release", fx.Release, 50.000000f, 3000.000000f);
				this.CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60.000000f, 0.000000f);
			}
			catch (ArgumentException)
			{
				// The code is recorded in m_errorLast as well as returned, so the stored last
				// error reflects the rejected input rather than an earlier engine result.
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			// A new wrapper structure is filled field by field because the engine call takes the
			// DLL type, not EffectsCompressor. Any field added to one type has to be copied here
			// too.
			AdjRenvatecEngWrapper.EffectsCompressor_DLL fx2 = new AdjRenvatecEngWrapper.EffectsCompressor_DLL();
			fx2.Gain = fx.Gain;
			fx2.Attack = fx.Attack;
			fx2.Release = fx.Release;
			fx2.Threshold = fx.Threshold;
			fx2.Ratio = fx.Ratio;
			fx2.Predelay = fx.Predelay;
			// The engine's numeric return code is cast straight to enumErrorCodes, so the two
			// numberings must stay aligned. fx2 is passed by ref, but nothing the engine writes
			// into it is copied back to fx.
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOCompressorParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Runs the same validation and copy as the compressor overload of SetDirectXEffectParams.
		/// A change to ranges or fields in one should be mirrored in the other so both names behave
		/// alike.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsCompressor(Int16 nPlayerIndex , EffectsCompressor fx)
		{
			try
			{
				this.CheckParam("EffectsCompressor.Attack", fx.Attack, 0.010000f, 500.000000f);
				this.CheckParam("EffectsCompressor.Gain", fx.Gain, -60.000000f, 60.000000f);
				this.CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0.000000f, 4.000000f);
				this.CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1.000000f, 100.000000f);
				this.CheckParam("EffectsCompressor.Release", fx.Release, 50.000000f, 3000.000000f);
				this.CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60.000000f, 0.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			AdjRenvatecEngWrapper.EffectsCompressor_DLL fx2 = new AdjRenvatecEngWrapper.EffectsCompressor_DLL();
			fx2.Gain = fx.Gain;
			fx2.Attack = fx.Attack;
			fx2.Release = fx.Release;
			fx2.Threshold = fx.Threshold;
			fx2.Ratio = fx.Ratio;
			fx2.Predelay = fx.Predelay;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOCompressorParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Reads the distortion settings of one player into fx. On an engine error the method
		/// returns at once, and fx keeps whatever values the caller passed in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex , ref EffectsDistortion fx)
		{
			// Starts from a default-constructed wrapper structure, which the engine fills through
			// the ref parameter.
			AdjRenvatecEngWrapper.EffectsDistortion_DLL fx2 = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			// Values are copied only after ERR_NOERROR, and no range check is applied to values
			// coming back from the engine.
			fx.Gain = fx2.Gain;
			fx.Edge = fx2.Edge;
			fx.PostEqCenterFrequency = fx2.PostEqCenterFrequency;
			fx.PostEqBandwidth = fx2.PostEqBandwidth;
			fx.PreLowpassCutoff = fx2.PreLowpassCutoff;

			return this.m_errorLast;
		}

		/// <summary>
		/// Identical to the distortion overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsDistortion(Int16 nPlayerIndex , ref EffectsDistortion fx)
		{

			AdjRenvatecEngWrapper.EffectsDistortion_DLL fx2 = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.Gain = fx2.Gain;
			fx.Edge = fx2.Edge;
			fx.PostEqCenterFrequency = fx2.PostEqCenterFrequency;
			fx.PostEqBandwidth = fx2.PostEqBandwidth;
			fx.PreLowpassCutoff = fx2.PreLowpassCutoff;

			return this.m_errorLast;
		}

		/// <summary>
		/// Applies distortion settings. Gain is limited to -60..0, unlike the compressor's -60..60,
		/// and the three frequency fields share the range 100..8000. For example,
		/// PostEqCenterFrequency 50 is rejected while 2400 passes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsDistortion fx)
		{
			try
			{
				this.CheckParam("EffectsDistortion.Edge", fx.Edge, 0.000000f, 100.000000f);
				this.CheckParam("EffectsDistortion.Gain", fx.Gain, -60.000000f, 0.000000f);
				this.CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100.00F, 8000.000000f);
				this.CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100.000000f, 8000.000000f);
				this.CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100.000000f, 8000.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			// Fields are assigned in a different order from the checks, which has no effect
			// because each field is assigned by name.
			AdjRenvatecEngWrapper.EffectsDistortion_DLL fx2 = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();
			fx2.Gain = fx.Gain;
			fx2.Edge = fx.Edge;
			fx2.PostEqCenterFrequency = fx.PostEqCenterFrequency;
			fx2.PostEqBandwidth = fx.PostEqBandwidth;
			fx2.PreLowpassCutoff = fx.PreLowpassCutoff;
			// Calls the engine's distortion setter, and its code becomes the return value whether
			// or not it is ERR_NOERROR.
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Same checks and field copy as the distortion overload of SetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsDistortion(Int16 nPlayerIndex , EffectsDistortion fx)
		{
			try
			{
				this.CheckParam("EffectsDistortion.Edge", fx.Edge, 0.000000f, 100.000000f);
				this.CheckParam("EffectsDistortion.Gain", fx.Gain, -60.000000f, 0.000000f);
				this.CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100.00F, 8000.000000f);
				this.CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100.000000f, 8000.000000f);
				this.CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100.000000f, 8000.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			AdjRenvatecEngWrapper.EffectsDistortion_DLL fx2 = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();
			fx2.Gain = fx.Gain;
			fx2.Edge = fx.Edge;
			fx2.PostEqCenterFrequency = fx.PostEqCenterFrequency;
			fx2.PostEqBandwidth = fx.PostEqBandwidth;
			fx2.PreLowpassCutoff = fx.PreLowpassCutoff;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Reads the echo settings WetDryMix, Feedback, both delays and PanDelay. fx is updated
		/// only when the engine returns ERR_NOERROR.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex , ref EffectsEcho fx)
		{
			AdjRenvatecEngWrapper.EffectsEcho_DLL fx2 = new AdjRenvatecEngWrapper.EffectsEcho_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.WetDryMix = fx2.WetDryMix;
			fx.Feedback = fx2.Feedback;
			fx.LeftDelay = fx2.LeftDelay;
			fx.RightDelay = fx2.RightDelay;
			fx.PanDelay = fx2.PanDelay;

			return this.m_errorLast;
		}

		/// <summary>
		/// Identical to the echo overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsEcho(Int16 nPlayerIndex , ref EffectsEcho fx)
		{

			AdjRenvatecEngWrapper.EffectsEcho_DLL fx2 = new AdjRenvatecEngWrapper.EffectsEcho_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.WetDryMix = fx2.WetDryMix;
			fx.Feedback = fx2.Feedback;
			fx.LeftDelay = fx2.LeftDelay;
			fx.RightDelay = fx2.RightDelay;
			fx.PanDelay = fx2.PanDelay;

			return this.m_errorLast;
		}

		/// <summary>
		/// Applies echo settings. The left and right delays are checked separately against 1..2000,
		/// so they may differ: LeftDelay 250 and RightDelay 500 both pass, while 0 fails for
		/// either.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsEcho fx)
		{
			try
			{
				this.CheckParam("EffectsEcho.Feedback", fx.Feedback, 0.000000f, 100.000000f);
				this.CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1.000000f, 2000.000000f);
				// PanDelay has the narrowest range here, 0..1, while Feedback and WetDryMix share
				// 0..100.
				this.CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0.000000f, 1.000000f);
				this.CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1.000000f, 2000.000000f);
				this.CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0.000000f, 100.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			AdjRenvatecEngWrapper.EffectsEcho_DLL fx2 = new AdjRenvatecEngWrapper.EffectsEcho_DLL();
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Feedback = fx.Feedback;
			fx2.LeftDelay = fx.LeftDelay;
			fx2.RightDelay = fx.RightDelay;
			fx2.PanDelay = fx.PanDelay;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Same checks and field copy as the echo overload of SetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsEcho(Int16 nPlayerIndex , EffectsEcho fx)
		{
			try
			{
				this.CheckParam("EffectsEcho.Feedback", fx.Feedback, 0.000000f, 100.000000f);
				this.CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1.000000f, 2000.000000f);
				this.CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0.000000f, 1.000000f);
				this.CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1.000000f, 2000.000000f);
				this.CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0.000000f, 100.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			AdjRenvatecEngWrapper.EffectsEcho_DLL fx2 = new AdjRenvatecEngWrapper.EffectsEcho_DLL();
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Feedback = fx.Feedback;
			fx2.LeftDelay = fx.LeftDelay;
			fx2.RightDelay = fx.RightDelay;
			fx2.PanDelay = fx.PanDelay;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Reads flanger settings, including Waveform, which is assigned across without any
		/// conversion to enumDMOFlangerWavetype.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex , ref EffectsFlanger fx)
		{
			AdjRenvatecEngWrapper.EffectsFlanger_DLL fx2 = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;
			
			// Copied only after ERR_NOERROR. All seven fields come from the single structure the
			// engine filled.
			fx.WetDryMix = fx2.WetDryMix;
			fx.Depth = fx2.Depth;
			fx.Feedback = fx2.Feedback;
			fx.Frequency = fx2.Frequency;
			fx.Waveform = fx2.Waveform;
			fx.Delay = fx2.Delay;
			fx.Phase = fx2.Phase;


			return this.m_errorLast;
		}

		/// <summary>
		/// Identical to the flanger overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsFlanger(Int16 nPlayerIndex , ref EffectsFlanger fx)
		{

			AdjRenvatecEngWrapper.EffectsFlanger_DLL fx2 = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.WetDryMix = fx2.WetDryMix;
			fx.Depth = fx2.Depth;
			fx.Feedback = fx2.Feedback;
			fx.Frequency = fx2.Frequency;
			fx.Waveform = fx2.Waveform;
			fx.Delay = fx2.Delay;
			fx.Phase = fx2.Phase;


			return this.m_errorLast;
		}

		/// <summary>
		/// Applies flanger settings. Feedback is the only field here with a negative minimum,
		/// -99..99, so -50 passes while -100 fails.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsFlanger fx)
		{
			try
			{
				this.CheckParam("EffectsFlanger.Delay", fx.Delay, 0.000000f, 4.000000f);
				this.CheckParam("EffectsFlanger.Depth", fx.Depth, 0.000000f, 100.000000f);
				this.CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99.000000f, 99.000000f);
				this.CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0.000000f, 10.000000f);
				this.CheckParam("EffectsFlanger.Phase", fx.Phase, 0.000000f, 4.000000f);
				// The Waveform bounds are built by casting the enumDMOFlangerWavetype members
				// through int to float. The accepted range therefore follows the numbers those
				// members hold, with TRIANGLE as the minimum and SIN as the maximum.
				this.CheckParam("EffectsFlanger.Waveform", fx.Waveform, (float)((int)enumDMOFlangerWavetype.DMO_FLANGER_WAVE_TRIANGLE), (float)((int)enumDMOFlangerWavetype.DMO_FLANGER_WAVE_SIN));
				this.CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0.000000f, 100.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			
			// Fields are copied only after all seven checks pass, so a call that fails validation
			// sends nothing to the engine.
			AdjRenvatecEngWrapper.EffectsFlanger_DLL fx2 = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Depth = fx.Depth;
			fx2.Feedback = fx.Feedback;
			fx2.Frequency = fx.Frequency;
			fx2.Waveform = fx.Waveform;
			fx2.Delay = fx.Delay;
			fx2.Phase = fx.Phase;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Same checks and field copy as the flanger overload of SetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsFlanger(Int16 nPlayerIndex, EffectsFlanger fx)
		{
			try
			{
				this.CheckParam("EffectsFlanger.Delay", fx.Delay, 0.000000f, 4.000000f);
				this.CheckParam("EffectsFlanger.Depth", fx.Depth, 0.000000f, 100.000000f);
				this.CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99.000000f, 99.000000f);
				this.CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0.000000f, 10.000000f);
				this.CheckParam("EffectsFlanger.Phase", fx.Phase, 0.000000f, 4.000000f);
				this.CheckParam("EffectsFlanger.Waveform", fx.Waveform, (float)((int)enumDMOFlangerWavetype.DMO_FLANGER_WAVE_TRIANGLE), (float)((int)enumDMOFlangerWavetype.DMO_FLANGER_WAVE_SIN));
				this.CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0.000000f, 100.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}


			AdjRenvatecEngWrapper.EffectsFlanger_DLL fx2 = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();
			fx2.WetDryMix = fx.WetDryMix;
			fx2.Depth = fx.Depth;
			fx2.Feedback = fx.Feedback;
			fx2.Frequency = fx.Frequency;
			fx2.Waveform = fx.Waveform;
			fx2.Delay = fx.Delay;
			fx2.Phase = fx.Phase;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Reads gargle settings; this structure holds only RateHz and WaveShape.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex , ref EffectsGargle fx)
		{

			AdjRenvatecEngWrapper.EffectsGargle_DLL fx2 = new AdjRenvatecEngWrapper.EffectsGargle_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			// Copied only after ERR_NOERROR. WaveShape is assigned across without any enum
			// conversion here.
			fx.RateHz = fx2.RateHz;
			fx.WaveShape = fx2.WaveShape;

			return this.m_errorLast;
		}

		/// <summary>
		/// Identical to the gargle overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsGargle(Int16 nPlayerIndex , ref EffectsGargle fx)
		{
			AdjRenvatecEngWrapper.EffectsGargle_DLL fx2 = new AdjRenvatecEngWrapper.EffectsGargle_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.RateHz = fx2.RateHz;
			fx.WaveShape = fx2.WaveShape;

			return this.m_errorLast;
		}

		/// <summary>
		/// Applies gargle settings. RateHz must lie in 1..1000, so a rate of 0 returns
		/// ERR_VALUE_OUT_OF_RANGE and no engine call is made.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsGargle fx)
		{
			try
			{
				// RateHz is checked first, so an out-of-range rate stops validation before
				// WaveShape is looked at.
				this.CheckParam("EffectsGargle.RateHz", fx.RateHz, 1.000000f, 1000.000000f);
				//DMO_GARGLE_WAVE_ENUM
				//DMO_GARGLE_WAVE_TRIANGLE  0   Triangle Wave
				//DMO_GARGLE_WAVE_SQUARE    1   Square Wave

				this.CheckParam("EffectsGargle.RateHz", fx.WaveShape, (float)((int)enumDMOGargleWaveType.DMO_GARGLE_WAVE_TRIANGLE),
					(float)((int)enumDMOGargleWaveType.DMO_GARGLE_WAVE_SQUARE));
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}


			// Only two fields are copied, matching the two checks above.
			AdjRenvatecEngWrapper.EffectsGargle_DLL fx2 = new AdjRenvatecEngWrapper.EffectsGargle_DLL();
			fx2.RateHz = fx.RateHz;
			fx2.WaveShape = fx.WaveShape;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Same checks and field copy as the gargle overload of SetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsGargle(Int16 nPlayerIndex , EffectsGargle fx)
		{
			try
			{
				this.CheckParam("EffectsGargle.RateHz", fx.RateHz, 1.000000f, 1000.000000f);

				this.CheckParam("EffectsGargle.RateHz", fx.WaveShape, (float)((int)enumDMOGargleWaveType.DMO_GARGLE_WAVE_TRIANGLE),
					(float)((int)enumDMOGargleWaveType.DMO_GARGLE_WAVE_SQUARE));
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}


			AdjRenvatecEngWrapper.EffectsGargle_DLL fx2 = new AdjRenvatecEngWrapper.EffectsGargle_DLL();
			fx2.RateHz = fx.RateHz;
			fx2.WaveShape = fx.WaveShape;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Reads the parametric EQ settings Center, Bandwidth and Gain, copied only after the
		/// engine returns ERR_NOERROR.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex , ref EffectsParamEq fx)
		{
			AdjRenvatecEngWrapper.EffectsParamEq_DLL fx2 = new AdjRenvatecEngWrapper.EffectsParamEq_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;
			

			fx.Center = fx2.Center;
			fx.Bandwidth = fx2.Bandwidth;
			fx.Gain = fx2.Gain;

			return this.m_errorLast;
		}

		/// <summary>
		/// Identical to the parametric EQ overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsParamEq(Int16 nPlayerIndex , ref EffectsParamEq fx)
		{

			AdjRenvatecEngWrapper.EffectsParamEq_DLL fx2 = new AdjRenvatecEngWrapper.EffectsParamEq_DLL();
			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;
			

			fx.Center = fx2.Center;
			fx.Bandwidth = fx2.Bandwidth;
			fx.Gain = fx2.Gain;

			return this.m_errorLast;
		}

		/// <summary>
		/// Applies parametric EQ settings. Example: Center 1000, Bandwidth 12 and Gain -6 pass all
		/// three checks, while Gain 18 fails the -15..15 check and returns ERR_VALUE_OUT_OF_RANGE.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsParamEq fx)
		{
			try
			{
				this.CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1.000000f, 36.000000f);
				this.CheckParam("EffectsParamEq.Center", fx.Center, 80.000000f, 16000.000000f);
				this.CheckParam("EffectsParamEq.Gain", fx.Gain, -15.000000f, 15.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			

			// The wrapper is built only after all three checks pass, so a partly valid request is
			// never sent.
			AdjRenvatecEngWrapper.EffectsParamEq_DLL fx2 = new AdjRenvatecEngWrapper.EffectsParamEq_DLL();
			fx2.Center = fx.Center;
			fx2.Bandwidth = fx.Bandwidth;
			fx2.Gain = fx.Gain;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Same checks and field copy as the parametric EQ overload of SetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsParamEq(Int16 nPlayerIndex , EffectsParamEq fx)
		{
			try
			{
				this.CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1.000000f, 36.000000f);
				this.CheckParam("EffectsParamEq.Center", fx.Center, 80.000000f, 16000.000000f);
				this.CheckParam("EffectsParamEq.Gain", fx.Gain, -15.000000f, 15.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}

			

			AdjRenvatecEngWrapper.EffectsParamEq_DLL fx2 = new AdjRenvatecEngWrapper.EffectsParamEq_DLL();
			fx2.Center = fx.Center;
			fx2.Bandwidth = fx.Bandwidth;
			fx2.Gain = fx.Gain;
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}

		/// <summary>
		/// Reads reverb settings. Twelve fields come back from GetDMOI3DL2Parameters, and fx is
		/// written only when that call returns ERR_NOERROR.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex , ref EffectsInteractive3DLevel2Reverb fx)
		{
			AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL fx2 = new 
				AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();

			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.Room = fx2.Room;
			// The wrapper spells RoomHF and HFReference with a capital HF, while the public type
			// uses RoomHf and HfReference. These two pairs have to be matched by hand when fields
			// change.
			fx.RoomHf = fx2.RoomHF;
			fx.RoomRolloffFactor = fx2.RoomRolloffFactor;
			fx.DecayTime = fx2.DecayTime;
			fx.DecayHfRatio = fx2.DecayHfRatio;
			fx.Reflections = fx2.Reflections;
			fx.ReflectionsDelay = fx2.ReflectionsDelay;
			fx.Reverb = fx2.Reverb;
			fx.ReverbDelay = fx2.ReverbDelay;
			fx.Diffusion = fx2.Diffusion;
			fx.Density = fx2.Density;
			fx.HfReference = fx2.HFReference;

			return this.m_errorLast;
		}

		/// <summary>
		/// Identical to the reverb overload of GetDirectXEffectParams.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsL2Reverb(Int16 nPlayerIndex , ref EffectsInteractive3DLevel2Reverb fx)
		{
			AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL fx2 = new 
				AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();

			this.m_errorLast = (enumErrorCodes)this.DJ.GetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;


			fx.Room = fx2.Room;
			fx.RoomHf = fx2.RoomHF;
			fx.RoomRolloffFactor = fx2.RoomRolloffFactor;
			fx.DecayTime = fx2.DecayTime;
			fx.DecayHfRatio = fx2.DecayHfRatio;
			fx.Reflections = fx2.Reflections;
			fx.ReflectionsDelay = fx2.ReflectionsDelay;
			fx.Reverb = fx2.Reverb;
			fx.ReverbDelay = fx2.ReverbDelay;
			fx.Diffusion = fx2.Diffusion;
			fx.Density = fx2.Density;
			fx.HfReference = fx2.HFReference;

			return this.m_errorLast;
		}

		/// <summary>
		/// Applies reverb settings after twelve range checks. Level fields have large negative
		/// floors: Room and RoomHf span -10000..0, Reflections -10000..1000 and Reverb
		/// -10000..2000. So Room -1000 passes while Room 100 fails.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex , EffectsInteractive3DLevel2Reverb fx)
		{
			try
			{
				// DecayHfRatio 0.1..2 and DecayTime 0.1..20 both leave 0 outside their lower
				// bound.
				this.CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.100000f, 2.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.100000f, 20.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0.000000f, 100.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0.000000f, 100.000000f);
				// HfReference accepts 20..20000, the widest frequency range in this file.
				this.CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20.000000f, 20000.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000.000000f, 1000.000000f);
				// The two delay fields have small ceilings: 0.3 for ReflectionsDelay and 0.1 for
				// ReverbDelay. For example, ReverbDelay 0.2 is rejected, while ReflectionsDelay
				// 0.2 passes.
				this.CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0.000000f, 0.300000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000.000000f, 2000.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0.000000f, 0.100000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000.000000f, 0.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000.000000f, 0.000000f);
				this.CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0.000000f, 10.000000f);
			}
			catch (ArgumentException)
			{
				this.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return this.m_errorLast;
			}


			// The wrapper is built only after every check passes, so the engine never receives a
			// partly validated reverb set.
			AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL fx2 = new 
				AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();
			fx2.Room = fx.Room;
			// Maps the capital-HF names the same way as the getter, in the opposite direction.
			fx2.RoomHF = fx.RoomHf;
			fx2.RoomRolloffFactor = fx.RoomRolloffFactor;
			fx2.DecayTime = fx.DecayTime;
			fx2.DecayHfRatio = fx.DecayHfRatio;
			fx2.Reflections = fx.Reflections;
			fx2.ReflectionsDelay = fx.ReflectionsDelay;
			fx2.Reverb = fx.Reverb;
			fx2.ReverbDelay = fx.ReverbDelay;
			fx2.Diffusion = fx.Diffusion;
			fx2.Density = fx.Density;
			fx2.HFReference = fx.HfReference;


			// Sends all twelve fields in one engine call. Its result code is stored in m_errorLast
			// and returned.
			this.m_errorLast = (enumErrorCodes)this.DJ.SetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref fx2);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return this.m_errorLast;

			return this.m_errorLast;
		}
	}
}
