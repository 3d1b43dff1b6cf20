/*
 * Wraps a native integer rectangle, and each of the four corner properties reads or writes native
 * memory directly. Values are stored as given, with no ordering or range check, so x1 larger than
 * x2 is kept as it is.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Rectangle in integer (image) coordinates, from corner (x1, y1) to corner (x2, y2).
/// </summary>
public class IRect : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRect() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer and a user Dispose from running at the same time. The flag is
  /// cleared before delete_IRect and the handle zeroed after it, so only the first call frees
  /// memory.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int x1 {
    set {
      gmsysPINVOKE.IRect_x1_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IRect_x1_get(swigCPtr);
      return ret;
    } 
  }

  public int y1 {
    set {
      gmsysPINVOKE.IRect_y1_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IRect_y1_get(swigCPtr);
      return ret;
    } 
  }

  public int x2 {
    set {
      gmsysPINVOKE.IRect_x2_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IRect_x2_get(swigCPtr);
      return ret;
    } 
  }

  public int y2 {
    set {
      gmsysPINVOKE.IRect_y2_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IRect_y2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native rectangle whose fields start with whatever values the native
  /// constructor gives them.
  /// </summary>
  public IRect() : this(gmsysPINVOKE.new_IRect(), true) {
  }

}

}
