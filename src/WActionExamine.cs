/*
 * Exposes a native action object through managed overrides of the step methods doStart, doNext,
 * doAccept, preAccept and postAccept. Each override forwards through the stored handle and throws
 * any exception the native call left pending. Three boolean queries read their state from the
 * native object on every call and do no exception check. The public constructor creates an owned
 * native object, which Dispose deletes at most once.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionExamine : WActionBase {
  /// <summary>
  /// Handle to the native object as this class's type; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer while this field keeps cPtr itself.
  /// </summary>
  public WActionExamine(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionExamine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionExamine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionExamine() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed, so only the base cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while this wrapper owns the object; wrappers built with cMemoryOwn false
          // never delete it.
          gmsysPINVOKE.delete_WActionExamine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Dispose has already done the finalizer's work, so the finalizer need not run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WActionExamine(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel mod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionExamine(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(mod), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionExamine_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // The pending-exception check must follow the native call before ret is used.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doNext(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionExamine_doNext(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionExamine_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int preAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionExamine_preAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int postAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionExamine_postAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached here; each call asks the native object again.
  /// </summary>
  public bool isBlockExam() {
    bool ret = gmsysPINVOKE.WActionExamine_isBlockExam(swigCPtr);
    return ret;
  }

  public bool isPointExam() {
    bool ret = gmsysPINVOKE.WActionExamine_isPointExam(swigCPtr);
    return ret;
  }

  public bool isSurfaceExam() {
    bool ret = gmsysPINVOKE.WActionExamine_isSurfaceExam(swigCPtr);
    return ret;
  }

}

}
