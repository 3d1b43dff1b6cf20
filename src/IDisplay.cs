/*
 * Forwards display operations to a native object: the coordinate map, the device-context and
 * window handles, grab and ungrab, marking areas dirty, and reading the visible area. Each
 * operation is a virtual method that calls the matching gmsysPINVOKE entry with the stored
 * pointer. Raw IntPtr handles are returned as given, and the map is wrapped in an NGTrans2D that
 * does not own it.
 */
namespace Ixritra.GMSys.SWIG {

using global::System;
using global::System.Runtime.InteropServices;

public class IDisplay : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDisplay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplay() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IDisplay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual NGTrans2D map() {
    IntPtr cPtr = gmsysPINVOKE.IDisplay_map(swigCPtr);
    // A zero pointer gives null; the NGTrans2D wrapper does not own the native map, so disposing
    // it does not free it.
    NGTrans2D ret = (cPtr == IntPtr.Zero) ? null : new NGTrans2D(cPtr, false);
    return ret;
  }

  public virtual void setMap(NGTrans2D m) {
    gmsysPINVOKE.IDisplay_setMap(swigCPtr, NGTrans2D.getCPtr(m));
  }

  public virtual IntPtr getHDC() {
    IntPtr ret = gmsysPINVOKE.IDisplay_getHDC(swigCPtr);
    return ret;
  }

  public virtual void setHDC(IntPtr hdc, bool get_dev_caps) {
    gmsysPINVOKE.IDisplay_setHDC__SWIG_0(swigCPtr, hdc, get_dev_caps);
  }

  /// <summary>
  /// Calls a separate native entry that takes no get_dev_caps flag, so what happens to device
  /// capabilities in this case is decided natively.
  /// </summary>
  public virtual void setHDC(IntPtr hdc) {
    gmsysPINVOKE.IDisplay_setHDC__SWIG_1(swigCPtr, hdc);
  }

  public virtual IntPtr getHWND() {
    IntPtr ret = gmsysPINVOKE.IDisplay_getHWND(swigCPtr);
    return ret;
  }

  public virtual void setHWND(IntPtr hwnd) {
    gmsysPINVOKE.IDisplay_setHWND(swigCPtr, hwnd);
  }

  public virtual void grab() {
    gmsysPINVOKE.IDisplay_grab(swigCPtr);
  }

  public virtual void ungrab() {
    gmsysPINVOKE.IDisplay_ungrab(swigCPtr);
  }

  public virtual void setDirty(IRect r, int eraseBackground) {
    gmsysPINVOKE.IDisplay_setDirty__SWIG_0(swigCPtr, IRect.getCPtr(r), eraseBackground);
  }

  /// <summary>
  /// Each of the three setDirty overloads reaches its own native entry, and a null r is sent as a
  /// zero handle.
  /// </summary>
  public virtual void setDirty(IRect r) {
    gmsysPINVOKE.IDisplay_setDirty__SWIG_1(swigCPtr, IRect.getCPtr(r));
  }

  public virtual void setDirty() {
    gmsysPINVOKE.IDisplay_setDirty__SWIG_2(swigCPtr);
  }

  public virtual void getVisible(IRect r) {
    // Returns nothing itself; the caller's IRect is handed to the native call by pointer.
    gmsysPINVOKE.IDisplay_getVisible(swigCPtr, IRect.getCPtr(r));
  }

  public virtual bool isCanvasOnPaper() {
    bool ret = gmsysPINVOKE.IDisplay_isCanvasOnPaper(swigCPtr);
    return ret;
  }

}

} // GMSys.SWIG
