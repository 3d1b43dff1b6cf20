/*
 * Wraps a native min/max pair of doubles. Both values pass straight through to native memory, and
 * nothing here checks that min stays at or below max.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native range of doubles, as a render pane's visible extent.
/// </summary>
public class DRange : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The constructor sets this flag: the parameterless constructor sets it true, and a false value
  /// leaves the native range to its owner when Dispose runs.
  /// </summary>
  protected bool swigCMemOwn;

  public DRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_DRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double min {
    set {
      gmsysPINVOKE.DRange_min_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DRange_min_get(swigCPtr);
      return ret;
    } 
  }

  public double max {
    set {
      gmsysPINVOKE.DRange_max_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DRange_max_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native range and owns it.
  /// </summary>
  public DRange() : this(gmsysPINVOKE.new_DRange(), true) {
  }

}

}
