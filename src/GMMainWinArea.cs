/*
 * Wraps a native main-window area record so managed code can read and write its rectangle and its
 * two maximized flags through gmsysPINVOKE. Each wrapper holds a HandleRef to the native object
 * plus an ownership flag. Only owned objects are deleted, once, by Dispose or by the finalizer.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class GMMainWinArea : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; both the parameterless and the four-int
  /// constructors set it.
  /// </summary>
  protected bool swigCMemOwn;

  public GMMainWinArea(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMMainWinArea obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMMainWinArea() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMMainWinArea(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IRect winarea {
    set {
      gmsysPINVOKE.GMMainWinArea_winarea_set(swigCPtr, IRect.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMMainWinArea_winarea_get(swigCPtr);
      // The returned IRect does not own its pointer, so disposing it never frees native memory; a
      // zero pointer comes back as null.
      IRect ret = (cPtr == IntPtr.Zero) ? null : new IRect(cPtr, false);
      return ret;
    } 
  }

  public bool main_maximized {
    set {
      gmsysPINVOKE.GMMainWinArea_main_maximized_set(swigCPtr, value);
    } 
    get {
      bool ret = gmsysPINVOKE.GMMainWinArea_main_maximized_get(swigCPtr);
      return ret;
    } 
  }

  public bool child_maximized {
    set {
      gmsysPINVOKE.GMMainWinArea_child_maximized_set(swigCPtr, value);
    } 
    get {
      bool ret = gmsysPINVOKE.GMMainWinArea_child_maximized_get(swigCPtr);
      return ret;
    } 
  }

  public GMMainWinArea() : this(gmsysPINVOKE.new_GMMainWinArea__SWIG_0(), true) {
  }

  public GMMainWinArea(int x1, int y1, int x2, int y2) : this(gmsysPINVOKE.new_GMMainWinArea__SWIG_1(x1, y1, x2, y2), true) {
  }

}

}
