/*
 * Wraps a native tick-label record that has a position (IPoint), a text label and a numeric value,
 * and each property forwards straight to a gmsysPINVOKE call on the stored native pointer. The
 * wrapper frees the native object on Dispose or finalization only when it owns it. The
 * parameterless constructor sets that ownership, while the pointer constructor leaves the choice
 * to its caller.
 */
namespace Ixritra.GMSys.SWIG {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections.Generic;

public class IAxisTickLabel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IAxisTickLabel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IAxisTickLabel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAxisTickLabel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IAxisTickLabel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IPoint tickpos {
    set {
      gmsysPINVOKE.IAxisTickLabel_tickpos_set(swigCPtr, IPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.IAxisTickLabel_tickpos_get(swigCPtr);
      // The returned IPoint does not own its native object, so disposing it never deletes the
      // point; a zero pointer becomes null.
      IPoint ret = (cPtr == IntPtr.Zero) ? null : new IPoint(cPtr, false);
      return ret;
    } 
  }

  public string ticklabel {
    set {
      gmsysPINVOKE.IAxisTickLabel_ticklabel_set(swigCPtr, value);
      // Rethrows, as a managed exception, any error that the native setter recorded.
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IAxisTickLabel_ticklabel_get(swigCPtr);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double tickval {
    set {
      gmsysPINVOKE.IAxisTickLabel_tickval_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.IAxisTickLabel_tickval_get(swigCPtr);
      return ret;
    } 
  }

  public IAxisTickLabel() : this(gmsysPINVOKE.new_IAxisTickLabel(), true) {
  }
}

} // GMSys.SWIG
