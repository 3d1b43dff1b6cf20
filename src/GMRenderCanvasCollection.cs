/*
 * Wraps a native collection that holds one plan-view, magnetic, gravity, depth and time render
 * canvas and acts on them together. Every call forwards this object's native handle through
 * gmsysPINVOKE. Canvases go in through the set methods or properties and come back out as new
 * wrappers that do not own them, so disposing those wrappers leaves the native canvases alive.
 * Highlight, cross-hair cursor, model and display-metric calls are applied across the canvases by
 * the native code.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMRenderCanvasCollection : IRenderCanvasCollection {
  /// <summary>
  /// Handle typed as the collection itself; the base class keeps its own handle built from the
  /// upcast pointer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the upcast
  /// pointer, while this class stores the raw one.
  /// </summary>
  public GMRenderCanvasCollection(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderCanvasCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any setter here hands native code a
  /// zero pointer.
  /// </summary>
  public static HandleRef getCPtr(GMRenderCanvasCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the caller never disposes, the finalizer runs the same Dispose path.
  /// </summary>
  ~GMRenderCanvasCollection() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose, from a caller or
          // the finalizer, never deletes twice.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderCanvasCollection(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls through this wrapper pass a
        // zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal runs last and inside the same lock, releasing the handle it keeps to the
      // same native object.
      base.Dispose();
    }
  }

  public virtual IGMView ipCreateFromCurrentView() {
    IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_ipCreateFromCurrentView(swigCPtr);
    // The view wrapper is created as owner (true), so disposing it deletes that native view; a
    // zero pointer yields null.
    IGMView ret = (cPtr == IntPtr.Zero) ? null : new IGMView(cPtr, true);
    return ret;
  }

  public void setPlanRenderCanvas(GMRenderPlanViewCanvas r) {
    gmsysPINVOKE.GMRenderCanvasCollection_setPlanRenderCanvas(swigCPtr, GMRenderPlanViewCanvas.getCPtr(r));
  }

  public void setMagnRenderCanvas(GMRenderMagnCanvas r) {
    gmsysPINVOKE.GMRenderCanvasCollection_setMagnRenderCanvas(swigCPtr, GMRenderMagnCanvas.getCPtr(r));
  }

  public void setGravRenderCanvas(GMRenderGravCanvas r) {
    gmsysPINVOKE.GMRenderCanvasCollection_setGravRenderCanvas(swigCPtr, GMRenderGravCanvas.getCPtr(r));
  }

  public void setDepthRenderCanvas(GMRenderDepthCanvas r) {
    gmsysPINVOKE.GMRenderCanvasCollection_setDepthRenderCanvas(swigCPtr, GMRenderDepthCanvas.getCPtr(r));
  }

  public void setTimeRenderCanvas(GMRenderTimeCanvas r) {
    gmsysPINVOKE.GMRenderCanvasCollection_setTimeRenderCanvas(swigCPtr, GMRenderTimeCanvas.getCPtr(r));
  }

  public GMRenderPlanViewCanvas planRenderCanvas {
    set {
      gmsysPINVOKE.GMRenderCanvasCollection_planRenderCanvas_set(swigCPtr, GMRenderPlanViewCanvas.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_planRenderCanvas_get(swigCPtr);
      // Each read builds a new wrapper that does not own the canvas, so two reads give different
      // C# objects for one native canvas.
      GMRenderPlanViewCanvas ret = (cPtr == IntPtr.Zero) ? null : new GMRenderPlanViewCanvas(cPtr, false);
      return ret;
    } 
  }

  public GMRenderMagnCanvas magnRenderCanvas {
    set {
      gmsysPINVOKE.GMRenderCanvasCollection_magnRenderCanvas_set(swigCPtr, GMRenderMagnCanvas.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_magnRenderCanvas_get(swigCPtr);
      GMRenderMagnCanvas ret = (cPtr == IntPtr.Zero) ? null : new GMRenderMagnCanvas(cPtr, false);
      return ret;
    } 
  }

  public GMRenderGravCanvas gravRenderCanvas {
    set {
      gmsysPINVOKE.GMRenderCanvasCollection_gravRenderCanvas_set(swigCPtr, GMRenderGravCanvas.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_gravRenderCanvas_get(swigCPtr);
      GMRenderGravCanvas ret = (cPtr == IntPtr.Zero) ? null : new GMRenderGravCanvas(cPtr, false);
      return ret;
    } 
  }

  public GMRenderDepthCanvas depthRenderCanvas {
    set {
      gmsysPINVOKE.GMRenderCanvasCollection_depthRenderCanvas_set(swigCPtr, GMRenderDepthCanvas.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_depthRenderCanvas_get(swigCPtr);
      GMRenderDepthCanvas ret = (cPtr == IntPtr.Zero) ? null : new GMRenderDepthCanvas(cPtr, false);
      return ret;
    } 
  }

  public GMRenderTimeCanvas timeRenderCanvas {
    set {
      gmsysPINVOKE.GMRenderCanvasCollection_timeRenderCanvas_set(swigCPtr, GMRenderTimeCanvas.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_timeRenderCanvas_get(swigCPtr);
      GMRenderTimeCanvas ret = (cPtr == IntPtr.Zero) ? null : new GMRenderTimeCanvas(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native collection that this wrapper owns and deletes on Dispose.
  /// </summary>
  public GMRenderCanvasCollection() : this(gmsysPINVOKE.new_GMRenderCanvasCollection(), true) {
  }

  public override void resyncAll() {
    gmsysPINVOKE.GMRenderCanvasCollection_resyncAll(swigCPtr);
  }

  public override void updateAll() {
    gmsysPINVOKE.GMRenderCanvasCollection_updateAll(swigCPtr);
  }

  public virtual void refreshCurrCoordView() {
    gmsysPINVOKE.GMRenderCanvasCollection_refreshCurrCoordView(swigCPtr);
  }

  public int applyDisplayMetrics(IGMSysModel imodp, IDisplay newdisp) {
    // The int comes straight from native code and is not interpreted here.
    int ret = gmsysPINVOKE.GMRenderCanvasCollection_applyDisplayMetrics(swigCPtr, IGMSysModel.getCPtr(imodp), IDisplay.getCPtr(newdisp));
    return ret;
  }

  public void setimodel(IGMSysModel imodp) {
    gmsysPINVOKE.GMRenderCanvasCollection_setimodel(swigCPtr, IGMSysModel.getCPtr(imodp));
  }

  public GMRenderModelBaseCanvas getmodelrender(ModelMethod meth) {
    // The enum crosses as its int value. The result is always wrapped as the base type
    // GMRenderModelBaseCanvas, so a C# cast to a derived type such as GMRenderDepthCanvas fails
    // even when the native canvas is one.
    IntPtr cPtr = gmsysPINVOKE.GMRenderCanvasCollection_getmodelrender(swigCPtr, (int)meth);
    GMRenderModelBaseCanvas ret = (cPtr == IntPtr.Zero) ? null : new GMRenderModelBaseCanvas(cPtr, false);
    return ret;
  }

  public void setChosenHiliteSurfaces(IntegerList sids, ModelMethod meth, bool shownow) {
    // The surface id list goes across by handle; a null list sends a zero pointer.
    gmsysPINVOKE.GMRenderCanvasCollection_setChosenHiliteSurfaces(swigCPtr, IntegerList.getCPtr(sids), (int)meth, shownow);
  }

  public void setChosenHiliteBlock(int bid, ModelMethod from_meth, bool shownow, bool incl_planview) {
    gmsysPINVOKE.GMRenderCanvasCollection_setChosenHiliteBlock(swigCPtr, bid, (int)from_meth, shownow, incl_planview);
  }

  public void resetChosenHilites() {
    gmsysPINVOKE.GMRenderCanvasCollection_resetChosenHilites(swigCPtr);
  }

  public int trackFullCrossHairCursor(IGMRenderCanvas render, IPoint pos, FullCursorOpType op) {
    int ret = gmsysPINVOKE.GMRenderCanvasCollection_trackFullCrossHairCursor(swigCPtr, IGMRenderCanvas.getCPtr(render), IPoint.getCPtr(pos), (int)op);
    // This is the only call in this class that checks for an exception left pending by native code
    // and rethrows it in C# once the call returns.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int hideFullCrossHairCursor() {
    int ret = gmsysPINVOKE.GMRenderCanvasCollection_hideFullCrossHairCursor(swigCPtr);
    return ret;
  }

}

}
