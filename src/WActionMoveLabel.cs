/*
 * Wraps a native action object whose doStart, doNext and doAccept overrides forward through the
 * stored handle and throw any exception the native side left pending. doAbort returns the native
 * result directly. Other wrappers can derive from this class and pass it an upcast pointer.
 * Dispose deletes an owned native object at most once, then calls the base Dispose.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionMoveLabel : WActionBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// When a subclass calls this constructor, cPtr is already its upcast pointer, so this field
  /// holds the pointer as this class's type.
  /// </summary>
  public WActionMoveLabel(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionMoveLabel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionMoveLabel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionMoveLabel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionMoveLabel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native object; the enum crosses as its int value.
  /// </summary>
  public WActionMoveLabel(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel imod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionMoveLabel(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(imod), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionMoveLabel_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doNext(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionMoveLabel_doNext(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionMoveLabel_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int with no pending-exception check.
  /// </summary>
  public override int doAbort() {
    int ret = gmsysPINVOKE.WActionMoveLabel_doAbort(swigCPtr);
    return ret;
  }

}

}
