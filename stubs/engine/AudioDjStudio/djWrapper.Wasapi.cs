// Stand-in for the native engine (see README): the WASAPI devices, one render device (type 0)
// and one capture device (any other type).
namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public int WASAPIDeviceGetCount(short nDeviceType, ref int nCount)
		{
			nCount = 1;
			return 0;
		}

		public int WASAPIDeviceGetDescDotNet(short nDeviceIndex, short nDeviceType, char[] buffer, int nBufferLength)
		{
			if (nDeviceIndex != 0)
				return (int)AudioDjStudio.enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
			return WriteString(buffer, nDeviceType == 0 ? "Stand-in WASAPI render device" : "Stand-in WASAPI capture device");
		}
	}
}
