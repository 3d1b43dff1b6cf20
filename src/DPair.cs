/*
 * Wraps a native pair of doubles behind a HandleRef. Each read or write of first and second goes
 * straight to native memory, and Dispose frees the native pair only when this proxy owns it.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native pair of doubles, passed by handle to gmsys.equ.
/// </summary>
public class DPair : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this proxy must delete the native pair; Dispose clears it, so the delete runs at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  public DPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DPair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_DPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double first {
    set {
      gmsysPINVOKE.DPair_first_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DPair_first_get(swigCPtr);
      return ret;
    } 
  }

  public double second {
    set {
      gmsysPINVOKE.DPair_second_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DPair_second_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native pair and takes ownership of it.
  /// </summary>
  public DPair() : this(gmsysPINVOKE.new_DPair(), true) {
  }

}

}
