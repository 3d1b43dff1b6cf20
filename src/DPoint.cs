/*
 * Wraps a native x-z point. x and z are read from and written to native memory on each access, and
 * the managed side keeps no copy of either value.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Point in the model's x-z profile plane. Ownership follows the same swigCMemOwn rule as D3Point.
/// </summary>
public class DPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy gives a zero handle instead of throwing, so a native call can be handed an absent
  /// point.
  /// </summary>
  public static HandleRef getCPtr(DPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DPoint() {
    Dispose();
  }

  /// <summary>
  /// Setting the handle back to zero makes any later Dispose, whether from the finalizer or from
  /// user code, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_DPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double x {
    set {
      gmsysPINVOKE.DPoint_x_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DPoint_x_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      gmsysPINVOKE.DPoint_z_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DPoint_z_get(swigCPtr);
      return ret;
    } 
  }

  public DPoint() : this(gmsysPINVOKE.new_DPoint(), true) {
  }

}

}
