/*
 * Wraps a native drawing pane that manages horizontal and vertical rulers and scalers, axis tick
 * lists, the view mapping and eye ranges. It can create and own a native pane from an IDisplay, or
 * wrap an existing pointer. Calls forward to gmsysPINVOKE with this level's pointer, and calls
 * taking rectangles, ranges or sizes rethrow pending native errors. Dispose deletes at this level
 * when the object is owned, then passes to IRenderCanvas.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/**
 <summary>
    Inherits: Ixritra::GMSys::IRenderCanvas
 </summary>
 */
public class IRenderDrawPane : IRenderCanvas {
  /// <summary>
  /// Pointer typed for IRenderDrawPane calls; IRenderCanvas gets the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by IRenderDrawPane_SWIGUpcast, and this level keeps
  /// the original.
  /// </summary>
  public IRenderDrawPane(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.IRenderDrawPane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(IRenderDrawPane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRenderDrawPane() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before the delete and zeroes the handle, so a second call does
  /// nothing, then continues with the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IRenderDrawPane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Rulers and scalers come back as borrowed wrappers, null when the pane has none; disposing them
  /// never deletes the native object.
  /// </summary>
  public IRulerCanvas hrulerRef() {
    IntPtr cPtr = gmsysPINVOKE.IRenderDrawPane_hrulerRef(swigCPtr);
    IRulerCanvas ret = (cPtr == IntPtr.Zero) ? null : new IRulerCanvas(cPtr, false);
    return ret;
  }

  public IRulerCanvas vrulerRef() {
    IntPtr cPtr = gmsysPINVOKE.IRenderDrawPane_vrulerRef(swigCPtr);
    IRulerCanvas ret = (cPtr == IntPtr.Zero) ? null : new IRulerCanvas(cPtr, false);
    return ret;
  }

  public IScalerCanvas hscalerRef() {
    IntPtr cPtr = gmsysPINVOKE.IRenderDrawPane_hscalerRef(swigCPtr);
    IScalerCanvas ret = (cPtr == IntPtr.Zero) ? null : new IScalerCanvas(cPtr, false);
    return ret;
  }

  public IScalerCanvas vscalerRef() {
    IntPtr cPtr = gmsysPINVOKE.IRenderDrawPane_vscalerRef(swigCPtr);
    IScalerCanvas ret = (cPtr == IntPtr.Zero) ? null : new IScalerCanvas(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Creates a new native pane for dsp and owns it, so Dispose deletes it; the IntPtr constructor
  /// then supplies the upcast pointer to IRenderCanvas.
  /// </summary>
  public IRenderDrawPane(IDisplay dsp) : this(gmsysPINVOKE.new_IRenderDrawPane(IDisplay.getCPtr(dsp)), true) {
  }

  public override void setMap(NGTrans2D m) {
    gmsysPINVOKE.IRenderDrawPane_setMap(swigCPtr, NGTrans2D.getCPtr(m));
  }

  /// <summary>
  /// A native error from the rectangle is rethrown after the call.
  /// </summary>
  public override void SetICSRect(IRect ics) {
    gmsysPINVOKE.IRenderDrawPane_SetICSRect(swigCPtr, IRect.getCPtr(ics));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetUCSRect(DRect ucs, DRect dcs) {
    gmsysPINVOKE.IRenderDrawPane_SetUCSRect(swigCPtr, DRect.getCPtr(ucs), DRect.getCPtr(dcs));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void getInsideArea(IRect area) {
    gmsysPINVOKE.IRenderDrawPane_getInsideArea(swigCPtr, IRect.getCPtr(area));
  }

  public override void repaint() {
    gmsysPINVOKE.IRenderDrawPane_repaint(swigCPtr);
  }

  public override void dosync() {
    gmsysPINVOKE.IRenderDrawPane_dosync(swigCPtr);
  }

  public override void resync() {
    gmsysPINVOKE.IRenderDrawPane_resync(swigCPtr);
  }

  public override void dosync_ifneeded() {
    gmsysPINVOKE.IRenderDrawPane_dosync_ifneeded(swigCPtr);
  }

  public virtual void ApplyScaleBar() {
    gmsysPINVOKE.IRenderDrawPane_ApplyScaleBar(swigCPtr);
  }

  /// <summary>
  /// vis crosses by pointer, and rescaled and flash pass through unchanged; the bool result is
  /// returned as given.
  /// </summary>
  public virtual bool horzChangeEye(DRange vis, bool rescaled, bool flash) {
    bool ret = gmsysPINVOKE.IRenderDrawPane_horzChangeEye(swigCPtr, DRange.getCPtr(vis), rescaled, flash);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool vertChangeEye(DRange vis, bool rescaled, bool flash) {
    bool ret = gmsysPINVOKE.IRenderDrawPane_vertChangeEye(swigCPtr, DRange.getCPtr(vis), rescaled, flash);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// auto_removal passes to native code unchanged, and this wrapper keeps no reference to r.
  /// </summary>
  public void setHRulerCanvas(IRulerCanvas r, bool auto_removal) {
    gmsysPINVOKE.IRenderDrawPane_setHRulerCanvas(swigCPtr, IRulerCanvas.getCPtr(r), auto_removal);
  }

  public void setVRulerCanvas(IRulerCanvas r, bool auto_removal) {
    gmsysPINVOKE.IRenderDrawPane_setVRulerCanvas(swigCPtr, IRulerCanvas.getCPtr(r), auto_removal);
  }

  public void setHScalerCanvas(IScalerCanvas s, bool auto_removal) {
    gmsysPINVOKE.IRenderDrawPane_setHScalerCanvas(swigCPtr, IScalerCanvas.getCPtr(s), auto_removal);
  }

  public void setVScalerCanvas(IScalerCanvas s, bool auto_removal) {
    gmsysPINVOKE.IRenderDrawPane_setVScalerCanvas(swigCPtr, IScalerCanvas.getCPtr(s), auto_removal);
  }

  /// <summary>
  /// Returns an owned IDimension, so the caller should dispose it to free the native object.
  /// </summary>
  public IDimension getRulerSize() {
    IDimension ret = new IDimension(gmsysPINVOKE.IRenderDrawPane_getRulerSize(swigCPtr), true);
    return ret;
  }

  public IDimension getScalerSize() {
    IDimension ret = new IDimension(gmsysPINVOKE.IRenderDrawPane_getScalerSize(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the native pointer of size is passed, and native errors are rethrown.
  /// </summary>
  public void setRulerSize(IDimension size) {
    gmsysPINVOKE.IRenderDrawPane_setRulerSize(swigCPtr, IDimension.getCPtr(size));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScalerSize(IDimension size) {
    gmsysPINVOKE.IRenderDrawPane_setScalerSize(swigCPtr, IDimension.getCPtr(size));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The tick lists are borrowed wrappers, null when the native list pointer is null.
  /// </summary>
  public IAxisTickLabelList getXTickList() {
    IntPtr cPtr = gmsysPINVOKE.IRenderDrawPane_getXTickList(swigCPtr);
    IAxisTickLabelList ret = (cPtr == IntPtr.Zero) ? null : new IAxisTickLabelList(cPtr, false);
    return ret;
  }

  public IAxisTickLabelList getZTickList() {
    IntPtr cPtr = gmsysPINVOKE.IRenderDrawPane_getZTickList(swigCPtr);
    IAxisTickLabelList ret = (cPtr == IntPtr.Zero) ? null : new IAxisTickLabelList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// axisRatio and decimalPlaces pass straight through, and no pending-error check follows.
  /// </summary>
  public void buildXTickList(double axisRatio, int decimalPlaces) {
    gmsysPINVOKE.IRenderDrawPane_buildXTickList(swigCPtr, axisRatio, decimalPlaces);
  }

  public void buildZTickList(double axisRatio, int decimalPlaces) {
    gmsysPINVOKE.IRenderDrawPane_buildZTickList(swigCPtr, axisRatio, decimalPlaces);
  }

  /// <summary>
  /// Reads and writes a native field directly; no sync or repaint is triggered from here.
  /// </summary>
  public bool is_eye_range_changed {
    set {
      gmsysPINVOKE.IRenderDrawPane_is_eye_range_changed_set(swigCPtr, value);
    } 
    get {
      bool ret = gmsysPINVOKE.IRenderDrawPane_is_eye_range_changed_get(swigCPtr);
      return ret;
    } 
  }

}

}
