/*
 * Wraps a native model-window layout record: a rectangle, a maximized flag and five vertical
 * percentages. Each value is read and written through gmsysPINVOKE on every access, and nothing is
 * cached in managed code. Three instance methods, adjust_vareas_as_neccessary,
 * set_to_default_vareas and clear, act on the native record as a whole. Only an instance built
 * with the parameterless constructor, or adopted with cMemoryOwn true, deletes its native object
 * on Dispose.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class GMModelWinArea : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GMModelWinArea(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMModelWinArea obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMModelWinArea() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMModelWinArea(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IRect winboxarea {
    set {
      gmsysPINVOKE.GMModelWinArea_winboxarea_set(swigCPtr, IRect.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.GMModelWinArea_winboxarea_get(swigCPtr);
      // Each get builds a fresh non-owning IRect, so two reads give two wrappers around the
      // pointer returned, and disposing them frees nothing.
      IRect ret = (cPtr == IntPtr.Zero) ? null : new IRect(cPtr, false);
      return ret;
    } 
  }

  public bool isMaximized {
    set {
      gmsysPINVOKE.GMModelWinArea_isMaximized_set(swigCPtr, value);
    } 
    get {
      bool ret = gmsysPINVOKE.GMModelWinArea_isMaximized_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The doubles are passed as given; no range check on the percentages is made here.
  /// </summary>
  public double planVertPercent {
    set {
      gmsysPINVOKE.GMModelWinArea_planVertPercent_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.GMModelWinArea_planVertPercent_get(swigCPtr);
      return ret;
    } 
  }

  public double gravVertPercent {
    set {
      gmsysPINVOKE.GMModelWinArea_gravVertPercent_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.GMModelWinArea_gravVertPercent_get(swigCPtr);
      return ret;
    } 
  }

  public double magnVertPercent {
    set {
      gmsysPINVOKE.GMModelWinArea_magnVertPercent_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.GMModelWinArea_magnVertPercent_get(swigCPtr);
      return ret;
    } 
  }

  public double depthVertPercent {
    set {
      gmsysPINVOKE.GMModelWinArea_depthVertPercent_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.GMModelWinArea_depthVertPercent_get(swigCPtr);
      return ret;
    } 
  }

  public double timeVertPercent {
    set {
      gmsysPINVOKE.GMModelWinArea_timeVertPercent_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.GMModelWinArea_timeVertPercent_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// enable_timemodel is forwarded as a plain bool. The managed object holds no copy of the
  /// percentages, so read the properties again after this call to see any change.
  /// </summary>
  public void adjust_vareas_as_neccessary(bool enable_timemodel) {
    gmsysPINVOKE.GMModelWinArea_adjust_vareas_as_neccessary(swigCPtr, enable_timemodel);
  }

  public void set_to_default_vareas(bool enable_timemodel) {
    gmsysPINVOKE.GMModelWinArea_set_to_default_vareas(swigCPtr, enable_timemodel);
  }

  public void clear() {
    gmsysPINVOKE.GMModelWinArea_clear(swigCPtr);
  }

  public GMModelWinArea() : this(gmsysPINVOKE.new_GMModelWinArea(), true) {
  }

}

}
