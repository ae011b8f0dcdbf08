// Stand-in for the native engine wrapper that the AudioSoundEditor control calls (see README).
namespace AdjRenvatecEngWrapper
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
