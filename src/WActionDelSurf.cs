/*
 * Wraps a native action object so managed code can drive it. Each method forwards to a matching
 * native entry point through the stored handle, and the calls that take a point and a canvas throw
 * any exception the native side left pending. The public constructor creates a native object and
 * owns it. The (IntPtr, bool) constructor wraps an existing pointer and owns it only when told to.
 * Dispose releases the native object at most once, then hands over to the base class.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionDelSurf : WActionBase {
  /// <summary>
  /// Pointer to the native object as this class's type; the base class is handed the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, which may differ in address under
  /// native inheritance, while this class keeps cPtr for its own calls.
  /// </summary>
  public WActionDelSurf(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionDelSurf_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionDelSurf obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionDelSurf() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the ownership flag before the delete and zeroing the handle make a second Dispose,
    // including the finalizer's, skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionDelSurf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and Dispose deletes it;
  /// the enum argument goes across as its int value.
  /// </summary>
  public WActionDelSurf(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel mod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionDelSurf(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(mod), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionDelSurf_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // Turns an exception raised during the native call into a managed exception instead of
    // returning ret.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionDelSurf_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAbort() {
    int ret = gmsysPINVOKE.WActionDelSurf_doAbort(swigCPtr);
    return ret;
  }

  public override int preAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionDelSurf_preAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int postAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionDelSurf_postAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards both ids and the canvas unchanged and returns the native int as is.
  /// </summary>
  public int doDeleteSurface(int bid_from, int bid_to, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionDelSurf_doDeleteSurface(swigCPtr, bid_from, bid_to, IGMRenderCanvas.getCPtr(render));
    return ret;
  }

  /// <summary>
  /// Each get and set crosses into native code, so the value lives in the native object, not in
  /// this wrapper.
  /// </summary>
  public int bid_first {
    set {
      gmsysPINVOKE.WActionDelSurf_bid_first_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.WActionDelSurf_bid_first_get(swigCPtr);
      return ret;
    } 
  }

  public int bid_second {
    set {
      gmsysPINVOKE.WActionDelSurf_bid_second_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.WActionDelSurf_bid_second_get(swigCPtr);
      return ret;
    } 
  }

}

}
