// Stand-in for the native engine (see README): the one speech voice. It speaks nothing.
using Errors = AudioDjStudio.enumErrorCodes;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// The voice's attributes by enumSapiVoiceAttributes value.
		private static readonly string[] s_voiceAttributes = { "Stand-in voice", "Neutral", "English", "Speaks no sound" };

		public int SapiVoicesGetNum(ref int nVoices)
		{
			nVoices = 1;
			return 0;
		}

		public int SapiVoiceGetAttribute(int nVoice, short nAttribute, char[] buffer, ref int nTextLength)
		{
			if (nVoice != 0 || nAttribute < 0 || nAttribute >= s_voiceAttributes.Length)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nTextLength = s_voiceAttributes[nAttribute].Length;
			return WriteString(buffer, s_voiceAttributes[nAttribute]);
		}
	}
}
