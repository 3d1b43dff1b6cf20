/*
 * Wraps a native action object that overrides only doStart and doAccept. Both forward the point
 * and the canvas through the stored handle and throw any exception the native side left pending.
 * The public constructor creates an owned native object, which Dispose deletes at most once.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionInvertRun : WActionBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and cPtr stays here, so each class calls native code with
  /// its own pointer type.
  /// </summary>
  public WActionInvertRun(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionInvertRun_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionInvertRun obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionInvertRun() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionInvertRun(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns the new native object.
  /// </summary>
  public WActionInvertRun(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel imodp, ModelMethod meth) : this(gmsysPINVOKE.new_WActionInvertRun(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(imodp), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionInvertRun_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // Converts a pending native exception into a managed throw.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionInvertRun_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
