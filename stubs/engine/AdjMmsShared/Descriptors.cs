// Stand-in for the engine wrapper's descriptor types that the AudioDjStudio and AudioSoundRecorder
// controls both fill and read (see README).
namespace AdjMmsEngWrapper
{
	public struct GRAPHIC_BAR_SETTINGS_DLL
	{
		public int nOrientation;
		public short bAppearance3d;
		public short bSmoothing;
		public short bAutomaticDrop;
		public int colorStart;
		public int colorEnd;
		public int colorBackground;
		public int nShape;
	}
}
