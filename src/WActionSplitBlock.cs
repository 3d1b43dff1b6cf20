/*
 * Wraps a native action object with step overrides: doStart, doNext, doAccept and preAccept, which
 * throw any pending native exception, and doAbort, which does not check. It also has direct native
 * calls: doSplitBlock, PrevLoc, isReadyToSplit and BlockAdded, each returning the native result
 * without an exception check. The public constructor creates an owned native object, which Dispose
 * deletes at most once.
 */
namespace Ixritra.GMSys.SWIG {
  using System;
  using System.Runtime.InteropServices;

public class WActionSplitBlock : WActionBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this field keeps cPtr for the calls declared here.
  /// </summary>
  public WActionSplitBlock(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionSplitBlock_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionSplitBlock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionSplitBlock() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionSplitBlock(swigCPtr);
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
  public WActionSplitBlock(IntPtr topwnd, GMRenderCanvasCollection col, IGMSysModel mod, ModelMethod meth) : this(gmsysPINVOKE.new_WActionSplitBlock(topwnd, GMRenderCanvasCollection.getCPtr(col), IGMSysModel.getCPtr(mod), (int)meth), true) {
  }

  public override int doStart(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionSplitBlock_doStart(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    // Throws rather than returning when the native call left an exception pending.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doNext(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionSplitBlock_doNext(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionSplitBlock_doAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int doAbort() {
    int ret = gmsysPINVOKE.WActionSplitBlock_doAbort(swigCPtr);
    return ret;
  }

  public override int preAccept(IPoint pos, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.WActionSplitBlock_preAccept(swigCPtr, IPoint.getCPtr(pos), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, unlike the other non-override members here, so a derived wrapper may replace
  /// it.
  /// </summary>
  public virtual int doSplitBlock(IGMRenderCanvas currender) {
    int ret = gmsysPINVOKE.WActionSplitBlock_doSplitBlock(swigCPtr, IGMRenderCanvas.getCPtr(currender));
    return ret;
  }

  public IPoint PrevLoc() {
    // The returned wrapper is created with false as its ownership flag, so it is not marked as
    // owning the native point.
    IPoint ret = new IPoint(gmsysPINVOKE.WActionSplitBlock_PrevLoc(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads the native state fresh on every call.
  /// </summary>
  public bool isReadyToSplit() {
    bool ret = gmsysPINVOKE.WActionSplitBlock_isReadyToSplit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public int BlockAdded() {
    int ret = gmsysPINVOKE.WActionSplitBlock_BlockAdded(swigCPtr);
    return ret;
  }

}

}
