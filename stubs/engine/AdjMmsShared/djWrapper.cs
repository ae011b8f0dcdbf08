// Stand-in for the native engine wrapper that the AudioDjStudio and AudioSoundRecorder controls
// call (see README). This folder is compiled into both; each control's own folder adds what only
// it calls, and its Aliases.cs names the control's enums that the code here uses.
namespace AdjMmsEngWrapper
{
	internal partial class djWrapper : EngineStandIn.Engine
	{
	}

	internal class DJx86 : djWrapper
	{
	}

	internal class DJx64 : djWrapper
	{
	}
}
