using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using DjStudioDemo;
using Xunit;

public class DjStudioDemoTests
{
	// A SmartBitmap of the bitmap that nothing refers to once this returns; its handle.
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static WeakReference Dropped(Bitmap bmp, out int nHandle)
	{
		SmartBitmap smart = new SmartBitmap(bmp);
		nHandle = smart.m_hBitmap;
		return new WeakReference(smart);
	}

	[Fact]
	public void TheBitmapHandleIsHeldAndFreedWhenTheWrapperIsCollected()
	{
		using (Bitmap bmp = new Bitmap(16, 16))
		{
			int nHandle;
			WeakReference smart = Dropped(bmp, out nHandle);
			Assert.NotEqual(0, nHandle);
			// The finalizer's DeleteObject reaches the Windows API stand-in; a call that did not
			// would end the process here.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.False(smart.IsAlive);
			Assert.True(SmartBitmap.DeleteObject(nHandle));
		}
	}
}
