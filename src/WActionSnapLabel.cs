/*
 * Wraps a native action object that derives from the WActionMoveLabel wrapper and overrides only
 * doStart. Its other step methods are inherited and call native code through WActionMoveLabel's
 * own handle. Dispose releases this class's handle, then WActionMoveLabel's.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionSnapLabel : WActionMoveLabel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast to the WActionMoveLabel type before it goes to that constructor, so the
  /// inherited methods use a pointer of the type they expect.
  /// </summary>
  public WActionSnapLabel(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionSnapLabel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionSnapLabel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionSnapLabel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // swigCMemOwn is one inherited field, so after this delete the base Dispose calls see it
          // false and do not delete the object again.
          gmsysPINVOKE.delete_WActionSnapLabel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WActionSnapLabel(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel imod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionSnapLabel(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(imod), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionSnapLabel_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // Throws when the native doStart left an exception pending.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
