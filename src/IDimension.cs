/*
 * Wraps a native width-and-height pair, and its two integer properties read and write the native
 * fields directly. All three public constructors create a native object that the wrapper owns and
 * deletes on Dispose or finalization. The pointer constructor leaves ownership to its caller.
 */
namespace Ixritra.GMSys.SWIG {

using global::System;
using global::System.Runtime.InteropServices;

public class IDimension : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDimension(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDimension() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle after the delete makes later Dispose calls, including the finalizer's,
      // skip the native call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int width {
    set {
      gmsysPINVOKE.IDimension_width_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IDimension_width_get(swigCPtr);
      return ret;
    } 
  }

  public int height {
    set {
      gmsysPINVOKE.IDimension_height_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IDimension_height_get(swigCPtr);
      return ret;
    } 
  }

  public IDimension() : this(gmsysPINVOKE.new_IDimension__SWIG_0(), true) {
  }

  public IDimension(int w, int h) : this(gmsysPINVOKE.new_IDimension__SWIG_1(w, h), true) {
  }

  /// <summary>
  /// Only this copy form checks for a native error, which is rethrown here; a null d is passed as a
  /// zero handle.
  /// </summary>
  public IDimension(IDimension d) : this(gmsysPINVOKE.new_IDimension__SWIG_2(IDimension.getCPtr(d)), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // GMSys.SWIG
