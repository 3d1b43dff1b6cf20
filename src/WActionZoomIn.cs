/*
 * Wraps a native action object derived from the WActionZoomBase wrapper. It overrides type, which
 * maps the native int to ActionType, and doAccept, which forwards the point and the canvas and
 * throws any pending native exception. The public constructor creates an owned native object,
 * which Dispose deletes at most once before calling the base Dispose.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionZoomIn : WActionZoomBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast to the WActionZoomBase type for the base, and this field keeps cPtr.
  /// </summary>
  public WActionZoomIn(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionZoomIn_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionZoomIn obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionZoomIn() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionZoomIn(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native int is cast to ActionType without a range check, so a value with no named member
  /// still becomes an ActionType holding that number.
  /// </summary>
  public override ActionType type() {
    ActionType ret = (ActionType)gmsysPINVOKE.WActionZoomIn_type(swigCPtr);
    return ret;
  }

  public WActionZoomIn(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel imod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionZoomIn(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(imod), (int)meth), true) {
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    // Throws when the native call left an exception pending.
    int ret = gmsysPINVOKE.WActionZoomIn_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
