/*
 * Wraps a native canvas and adds calls for anomaly animation and automatic view scale to what
 * IGMRenderCanvas offers. Each member forwards to a gmsysPINVOKE entry point with the stored
 * native pointer. One native object is reached through a chain of wrappers, and each level keeps
 * its own pointer. Dispose deletes the native object at this level when it is owned, then walks up
 * through the base Dispose methods.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/**
 <summary>
    Inherits: Ixritra::GMSys::IGMRenderCanvas
 </summary>
 */
public class GMRenderAnomBaseCanvas : IGMRenderCanvas {
  /// <summary>
  /// This level's view of the native object, passed as the first argument of every call below.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type while this level keeps the original, so
  /// each level hands native code the pointer type it expects; cMemoryOwn decides whether Dispose
  /// deletes.
  /// </summary>
  public GMRenderAnomBaseCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderAnomBaseCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMRenderAnomBaseCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMRenderAnomBaseCanvas() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so IGMRenderCanvas.Dispose, which reads the
  /// same flag, only zeroes its own handle; zeroing this handle makes a second call do nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderAnomBaseCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum crosses the boundary as its int value in both directions.
  /// </summary>
  public GMType gmtype {
    set {
      gmsysPINVOKE.GMRenderAnomBaseCanvas_gmtype_set(swigCPtr, (int)value);
    } 
    get {
      GMType ret = (GMType)gmsysPINVOKE.GMRenderAnomBaseCanvas_gmtype_get(swigCPtr);
      return ret;
    } 
  }

  public GMType type() {
    GMType ret = (GMType)gmsysPINVOKE.GMRenderAnomBaseCanvas_type(swigCPtr);
    return ret;
  }

  public override void syncCanvasCore() {
    gmsysPINVOKE.GMRenderAnomBaseCanvas_syncCanvasCore(swigCPtr);
  }

  public override void drawCanvasCore() {
    gmsysPINVOKE.GMRenderAnomBaseCanvas_drawCanvasCore(swigCPtr);
  }

  public override void SetUCSRect(DRect ucs, DRect dcs) {
    // A native error is stored as pending and rethrown here once the call returns; members without
    // this check never raise native errors.
    gmsysPINVOKE.GMRenderAnomBaseCanvas_SetUCSRect(swigCPtr, DRect.getCPtr(ucs), DRect.getCPtr(dcs));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// rwc is filled in place and status_zloc is written back through ref, so the caller must supply
  /// both.
  /// </summary>
  public override void convertPaneLocToRWCAndStatusLocZ(DPoint pos, D3Point rwc, ref double status_zloc) {
    gmsysPINVOKE.GMRenderAnomBaseCanvas_convertPaneLocToRWCAndStatusLocZ(swigCPtr, DPoint.getCPtr(pos), D3Point.getCPtr(rwc), ref status_zloc);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void draw_animate_autocalc_anomaly(bool beginning) {
    gmsysPINVOKE.GMRenderAnomBaseCanvas_draw_animate_autocalc_anomaly__SWIG_0(swigCPtr, beginning);
  }

  /// <summary>
  /// Same call without beginning, so the native default for that argument applies.
  /// </summary>
  public virtual void draw_animate_autocalc_anomaly() {
    gmsysPINVOKE.GMRenderAnomBaseCanvas_draw_animate_autocalc_anomaly__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The start, next and finish calls each make one native step, and their int results are returned
  /// unchanged.
  /// </summary>
  public virtual int start_animate_autocalc_anomaly() {
    int ret = gmsysPINVOKE.GMRenderAnomBaseCanvas_start_animate_autocalc_anomaly(swigCPtr);
    return ret;
  }

  public virtual int next_animate_autocalc_anomaly() {
    int ret = gmsysPINVOKE.GMRenderAnomBaseCanvas_next_animate_autocalc_anomaly(swigCPtr);
    return ret;
  }

  public virtual int finish_animate_autocalc_anomaly() {
    int ret = gmsysPINVOKE.GMRenderAnomBaseCanvas_finish_animate_autocalc_anomaly(swigCPtr);
    return ret;
  }

  public virtual bool deriveAutoViewScale() {
    bool ret = gmsysPINVOKE.GMRenderAnomBaseCanvas_deriveAutoViewScale(swigCPtr);
    return ret;
  }

}

}
