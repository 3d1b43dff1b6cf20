/*
 * Wraps a native action object that takes an extra action-type argument at creation. Its step
 * overrides forward to native code through the stored handle, and those taking a point and a
 * canvas throw any pending native exception. doAbort and the two profile queries return the native
 * result directly. Dispose deletes an owned native object at most once, then calls the base
 * Dispose.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionGroupMove : WActionBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, and this class keeps the original pointer for its own
  /// native calls.
  /// </summary>
  public WActionGroupMove(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionGroupMove_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionGroupMove obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionGroupMove() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionGroupMove(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Same as the other constructors, but actType is also passed as its int value; the new native
  /// object is owned by this wrapper.
  /// </summary>
  public WActionGroupMove(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel mod, ModelMethod meth, GMPActionType actType) : this(gmsysPINVOKE.new_WActionGroupMove(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(mod), (int)meth, (int)actType), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionGroupMove_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // Throws here if the native doStart left an exception pending.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doNext(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionGroupMove_doNext(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionGroupMove_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result with no pending-exception check.
  /// </summary>
  public override int doAbort() {
    int ret = gmsysPINVOKE.WActionGroupMove_doAbort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The profile id crosses as its int value; the result is whatever the native call returns.
  /// </summary>
  public bool magn_auto(ProfileID prof) {
    bool ret = gmsysPINVOKE.WActionGroupMove_magn_auto(swigCPtr, (int)prof);
    return ret;
  }

  public bool grav_auto(ProfileID prof) {
    bool ret = gmsysPINVOKE.WActionGroupMove_grav_auto(swigCPtr, (int)prof);
    return ret;
  }

}

}
