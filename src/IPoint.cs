/*
 * Wraps a native integer point. x and y are fetched from and stored to native memory on each
 * access, and the managed side holds neither value.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Point in integer (image) coordinates.
/// </summary>
public class IPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller decides ownership: true makes this proxy delete the point on Dispose, and false
  /// leaves the point to whoever allocated it.
  /// </summary>
  public IPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int x {
    set {
      gmsysPINVOKE.IPoint_x_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IPoint_x_get(swigCPtr);
      return ret;
    } 
  }

  public int y {
    set {
      gmsysPINVOKE.IPoint_y_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IPoint_y_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native point owned by this proxy.
  /// </summary>
  public IPoint() : this(gmsysPINVOKE.new_IPoint(), true) {
  }

}

}
