// Stand-in for the native engine wrapper that the AudioDjStudio control calls (see README).
namespace AdjMmsEngWrapper
{
	internal partial class djWrapper : EngineStandIn.Engine
	{
		public const int FALSE = 0;

		public enum eTagTypes
		{
			TAG_ID3v1
		}
	}

	internal class DJx86 : djWrapper
	{
	}

	internal class DJx64 : djWrapper
	{
	}
}
