/*
 * Wraps a native rectangle made of four doubles, and each property reads or writes its value in
 * native memory. Corners are stored as given, so x1 may be larger than x2, or z1 larger than z2,
 * unless a caller orders them.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Rectangle in the x-z profile plane, from corner (x1, z1) to corner (x2, z2).
/// </summary>
public class DRect : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives a zero handle rather than a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(DRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DRect() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from both running the native delete. The
  /// owned flag is cleared before the delete and the handle is zeroed after it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_DRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double x1 {
    set {
      gmsysPINVOKE.DRect_x1_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DRect_x1_get(swigCPtr);
      return ret;
    } 
  }

  public double z1 {
    set {
      gmsysPINVOKE.DRect_z1_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DRect_z1_get(swigCPtr);
      return ret;
    } 
  }

  public double x2 {
    set {
      gmsysPINVOKE.DRect_x2_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DRect_x2_get(swigCPtr);
      return ret;
    } 
  }

  public double z2 {
    set {
      gmsysPINVOKE.DRect_z2_set(swigCPtr, value);
    } 
    get {
      double ret = gmsysPINVOKE.DRect_z2_get(swigCPtr);
      return ret;
    } 
  }

  public DRect() : this(gmsysPINVOKE.new_DRect(), true) {
  }

}

}
