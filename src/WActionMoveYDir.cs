/*
 * Wraps a native action object with doStart, doNext, doAccept and doAbort overrides. The overrides
 * that take a point and a canvas throw any pending native exception, and doAbort returns its
 * result directly. Three boolean queries also forward to native code: two take a profile id as an
 * int and one takes no argument. Dispose deletes an owned native object at most once.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionMoveYDir : WActionBase {
  private HandleRef swigCPtr;

  public WActionMoveYDir(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionMoveYDir_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionMoveYDir obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionMoveYDir() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means the base Dispose, which runs next, cannot delete the same
        // object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionMoveYDir(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WActionMoveYDir(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel imod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionMoveYDir(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(imod), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionMoveYDir_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doNext(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionMoveYDir_doNext(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionMoveYDir_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAbort() {
    int ret = gmsysPINVOKE.WActionMoveYDir_doAbort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The profile id is sent as its int value and the native boolean is returned unchanged.
  /// </summary>
  public bool magn_auto(ProfileID prof) {
    bool ret = gmsysPINVOKE.WActionMoveYDir_magn_auto(swigCPtr, (int)prof);
    return ret;
  }

  public bool grav_auto(ProfileID prof) {
    bool ret = gmsysPINVOKE.WActionMoveYDir_grav_auto(swigCPtr, (int)prof);
    return ret;
  }

  /// <summary>
  /// Takes no profile and returns the native answer for the whole action.
  /// </summary>
  public bool plan_auto() {
    bool ret = gmsysPINVOKE.WActionMoveYDir_plan_auto(swigCPtr);
    return ret;
  }

}

}
