using System;
using System.Runtime.InteropServices;

namespace DjStudioDemo
{
  /// <summary>
  /// Smart wrapper for *every single* GDI bitmap (BMP) object.  By holding
  /// the integer GDI bitmap handle inside this object class, we get the
  /// proper garbage-collected release of underlying native
  /// (non-managed) memory resources.
  /// </summary>
  public class SmartBitmap : IDisposable
  {
    /// <summary>
    /// Owned by this wrapper; freed by Dispose or, failing that, by the finalizer.
    /// </summary>
    public int m_hBitmap;        // Actual GDI bitmap handle

    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(int hObject);

    /// <summary>
    /// Constructor for SmartBitmap.  If you have a .Net bitmap to deal with,
    /// but have to pass the bitmap handle to native Windows GDI routines, then
    /// you can do this:
    ///   myBitmap bmp = ...whatever...
    ///   SmartBitmap smartBmp = new SmartBitmap(bmp);
    ///   SomeNativeWindowsRoutine(smartBmp.m_hBitmap);
    /// </summary>
    /// <param name="bmp"></param>
    public SmartBitmap(System.Drawing.Bitmap bmp)
    {
      // GetHbitmap creates a separate GDI bitmap copy each call, so later changes to bmp are not
      // seen and this object alone owns the new handle.
      this.m_hBitmap = bmp.GetHbitmap().ToInt32();
    }

    /// <summary>
    /// Releases the native bitmap handle right away instead of waiting for the finalizer.
    /// </summary>
    public void Dispose()
    {
      if (m_hBitmap != 0)
      {
        DeleteObject(m_hBitmap);
        m_hBitmap = 0;
      }
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Destructor for SmartBitmap.  Upon destruction, release the native bitmap
    /// handle through the DeleteObject GDI API (as shown via DllImport above.)
    /// </summary>
    ~SmartBitmap()
    {
      // Runs on the finalizer thread at an unpredictable time, so the handle stays valid for as
      // long as this wrapper is reachable.
      DeleteObject(m_hBitmap);
    }
  }
}
