// Stand-in for the native engine (see README): one ASIO device, whose driver's settings panel
// is not rebuilt.
namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public int ASIOControlPanelDisplay(short nDeviceIndex)
		{
			if (nDeviceIndex != 0)
				return (int)AudioDjStudio.enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
			return (int)AudioDjStudio.enumErrorCodes.ERR_NOT_SUPPORTED;
		}
	}
}
