// Stand-in for the native engine wrapper (see README): what only the AudioDjStudio control names.
namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public const int FALSE = 0;

		public enum eTagTypes
		{
			TAG_ID3v1
		}
	}
}
