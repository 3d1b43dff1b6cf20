/*
 * Wraps a native action object that overrides only doAccept, which forwards the point and the
 * canvas and throws any pending native exception. The public constructor also takes invtype,
 * passed as its int value, and creates a native object that this wrapper owns and Dispose deletes
 * at most once.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionInvertSelect : WActionBase {
  private HandleRef swigCPtr;

  public WActionInvertSelect(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionInvertSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionInvertSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionInvertSelect() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionInvertSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both enums cross as ints; the wrapper owns the result.
  /// </summary>
  public WActionInvertSelect(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel imod, ModelMethod meth, InvFreedomType invtype) : this(gmsysPINVOKE.new_WActionInvertSelect(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(imod), (int)meth, (int)invtype), true) {
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionInvertSelect_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // Throws rather than returning when the native call left an exception pending.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
