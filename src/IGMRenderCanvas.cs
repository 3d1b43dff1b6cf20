/*
 * Wraps a native canvas that holds an image, a renderer collection and a model, converts pane
 * locations to coordinates, and drives full-screen and user cursors. Every member forwards to
 * gmsysPINVOKE with this level's native pointer. Getters for related objects return non-owning
 * wrappers, so disposing them leaves the native objects alive. Calls that take points or
 * rectangles check for a pending native error afterward and rethrow it. Dispose runs from this
 * class up through IRenderDrawPane.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/**
 <summary>
    Inherits: Ixritra::GMSys::IRenderDrawPane
 </summary>
 */
public class IGMRenderCanvas : IRenderDrawPane {
  /// <summary>
  /// Pointer to the native object as this class sees it; the upcast form goes to IRenderDrawPane.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// IRenderDrawPane gets the pointer upcast to its type; this level keeps the original for its own
  /// calls.
  /// </summary>
  public IGMRenderCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.IGMRenderCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMRenderCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only reached for wrappers that were never disposed, because Dispose suppresses finalization.
  /// </summary>
  ~IGMRenderCanvas() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when this wrapper owns the native object, clearing the flag first so
  /// IRenderDrawPane.Dispose skips its delete and only zeroes its handle; repeated calls find a
  /// zero handle and do nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMRenderCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read builds a new non-owning wrapper, or returns null for a null native pointer; a null
  /// value written sends a zero pointer.
  /// </summary>
  public IResizableImage image {
    set {
      gmsysPINVOKE.IGMRenderCanvas_image_set(swigCPtr, IResizableImage.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.IGMRenderCanvas_image_get(swigCPtr);
      IResizableImage ret = (cPtr == IntPtr.Zero) ? null : new IResizableImage(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as image: a borrowed wrapper per read, and null maps to a zero pointer on write.
  /// </summary>
  public GMRenderCanvasCollection renderers {
    set {
      gmsysPINVOKE.IGMRenderCanvas_renderers_set(swigCPtr, GMRenderCanvasCollection.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.IGMRenderCanvas_renderers_get(swigCPtr);
      GMRenderCanvasCollection ret = (cPtr == IntPtr.Zero) ? null : new GMRenderCanvasCollection(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a borrowed model wrapper or null.
  /// </summary>
  public virtual IGMSysModel imodelp() {
    IntPtr cPtr = gmsysPINVOKE.IGMRenderCanvas_imodelp(swigCPtr);
    IGMSysModel ret = (cPtr == IntPtr.Zero) ? null : new IGMSysModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the native pointer is passed, and this class keeps no reference to the managed imod.
  /// </summary>
  public virtual void setimodel(IGMSysModel imod) {
    gmsysPINVOKE.IGMRenderCanvas_setimodel(swigCPtr, IGMSysModel.getCPtr(imod));
  }

  /// <summary>
  /// The xy and z rulers come back as borrowed wrappers, null when the native canvas reports none.
  /// </summary>
  public virtual IRulerCanvas xyrulerRef() {
    IntPtr cPtr = gmsysPINVOKE.IGMRenderCanvas_xyrulerRef(swigCPtr);
    IRulerCanvas ret = (cPtr == IntPtr.Zero) ? null : new IRulerCanvas(cPtr, false);
    return ret;
  }

  public virtual IRulerCanvas zrulerRef() {
    IntPtr cPtr = gmsysPINVOKE.IGMRenderCanvas_zrulerRef(swigCPtr);
    IRulerCanvas ret = (cPtr == IntPtr.Zero) ? null : new IRulerCanvas(cPtr, false);
    return ret;
  }

  public override void syncCanvasCore() {
    gmsysPINVOKE.IGMRenderCanvas_syncCanvasCore(swigCPtr);
  }

  public override void drawCanvasCore() {
    gmsysPINVOKE.IGMRenderCanvas_drawCanvasCore(swigCPtr);
  }

  public override void SetUCSRect(DRect ucs, DRect dcs) {
    gmsysPINVOKE.IGMRenderCanvas_SetUCSRect(swigCPtr, DRect.getCPtr(ucs), DRect.getCPtr(dcs));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double DefaultSearchRadius() {
    double ret = gmsysPINVOKE.IGMRenderCanvas_DefaultSearchRadius(swigCPtr);
    return ret;
  }

  public virtual string canvasTitle() {
    string ret = gmsysPINVOKE.IGMRenderCanvas_canvasTitle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the converted point into rwc in place and the status z value through status_zloc.
  /// </summary>
  public virtual void convertPaneLocToRWCAndStatusLocZ(DPoint pos, D3Point rwc, ref double status_zloc) {
    gmsysPINVOKE.IGMRenderCanvas_convertPaneLocToRWCAndStatusLocZ(swigCPtr, DPoint.getCPtr(pos), D3Point.getCPtr(rwc), ref status_zloc);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills out_d3pt in place rather than returning a new point.
  /// </summary>
  public virtual void convertPaneLocToDisplayValues(DPoint t2dpos, D3Point out_d3pt) {
    gmsysPINVOKE.IGMRenderCanvas_convertPaneLocToDisplayValues(swigCPtr, DPoint.getCPtr(t2dpos), D3Point.getCPtr(out_d3pt));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike convertPaneLocToRWCAndStatusLocZ, which fills a point, this returns a new owned point that
  /// the caller should dispose.
  /// </summary>
  public D3Point convertPaneLocToRWC(DPoint pos) {
    D3Point ret = new D3Point(gmsysPINVOKE.IGMRenderCanvas_convertPaneLocToRWC(swigCPtr, DPoint.getCPtr(pos)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeMapOneToOne() {
    gmsysPINVOKE.IGMRenderCanvas_makeMapOneToOne(swigCPtr);
  }

  public void showCoordsOnStatusBar(IPoint ipos) {
    gmsysPINVOKE.IGMRenderCanvas_showCoordsOnStatusBar(swigCPtr, IPoint.getCPtr(ipos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pressed passes straight through, and a native error is rethrown after the call.
  /// </summary>
  public int handleCursorAndCoords(IPoint pos, bool pressed) {
    int ret = gmsysPINVOKE.IGMRenderCanvas_handleCursorAndCoords__SWIG_0(swigCPtr, IPoint.getCPtr(pos), pressed);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without pressed, the native default for that argument applies.
  /// </summary>
  public int handleCursorAndCoords(IPoint pos) {
    int ret = gmsysPINVOKE.IGMRenderCanvas_handleCursorAndCoords__SWIG_1(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// force_send passes straight through to the native call.
  /// </summary>
  public virtual void trackCursorLocationAsServer(IPoint pos, bool force_send) {
    gmsysPINVOKE.IGMRenderCanvas_trackCursorLocationAsServer__SWIG_0(swigCPtr, IPoint.getCPtr(pos), force_send);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without force_send, the native default applies.
  /// </summary>
  public virtual void trackCursorLocationAsServer(IPoint pos) {
    gmsysPINVOKE.IGMRenderCanvas_trackCursorLocationAsServer__SWIG_1(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int handleCursorsOnPostMouseMove(IPoint pos) {
    int ret = gmsysPINVOKE.IGMRenderCanvas_handleCursorsOnPostMouseMove(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hide calls take no position and are not checked for pending native errors, unlike the track
  /// and show calls.
  /// </summary>
  public override int hideDrawFullCrossHairCursor() {
    int ret = gmsysPINVOKE.IGMRenderCanvas_hideDrawFullCrossHairCursor(swigCPtr);
    return ret;
  }

  public int trackDrawFullCrossHairCursor(IPoint pos, FullCursorOpType op) {
    // op crosses as its int value.
    int ret = gmsysPINVOKE.IGMRenderCanvas_trackDrawFullCrossHairCursor(swigCPtr, IPoint.getCPtr(pos), (int)op);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int showDrawFullCrossHairCursor(IPoint pos) {
    int ret = gmsysPINVOKE.IGMRenderCanvas_showDrawFullCrossHairCursor(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int hideDrawUserCursor() {
    int ret = gmsysPINVOKE.IGMRenderCanvas_hideDrawUserCursor(swigCPtr);
    return ret;
  }

  public int trackDrawUserCursor(IPoint pos, FullCursorOpType op) {
    int ret = gmsysPINVOKE.IGMRenderCanvas_trackDrawUserCursor(swigCPtr, IPoint.getCPtr(pos), (int)op);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int showDrawUserCursor(IPoint pos) {
    int ret = gmsysPINVOKE.IGMRenderCanvas_showDrawUserCursor(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is involved, and one native value is shared by every canvas.
  /// </summary>
  public static int defaultStationHalfSize {
    set {
      gmsysPINVOKE.IGMRenderCanvas_defaultStationHalfSize_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMRenderCanvas_defaultStationHalfSize_get();
      return ret;
    } 
  }

  /// <summary>
  /// Static like defaultStationHalfSize, so a change affects every canvas.
  /// </summary>
  public static int defaultPointRadius {
    set {
      gmsysPINVOKE.IGMRenderCanvas_defaultPointRadius_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMRenderCanvas_defaultPointRadius_get();
      return ret;
    } 
  }

  /// <summary>
  /// Static like the other defaults.
  /// </summary>
  public static int defaultObservedRadius {
    set {
      gmsysPINVOKE.IGMRenderCanvas_defaultObservedRadius_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMRenderCanvas_defaultObservedRadius_get();
      return ret;
    } 
  }

}

}
