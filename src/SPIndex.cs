/*
 * Wraps a native pair of ints, sid and pid, which property accessors read and write directly
 * through native calls. The constructors create a native object that this wrapper owns and deletes
 * on Dispose. equ compares with another SPIndex through a native call and rethrows any exception
 * recorded there.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class SPIndex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SPIndex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SPIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SPIndex() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_SPIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int sid {
    set {
      gmsysPINVOKE.SPIndex_sid_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.SPIndex_sid_get(swigCPtr);
      return ret;
    } 
  }

  public int pid {
    set {
      gmsysPINVOKE.SPIndex_pid_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.SPIndex_pid_get(swigCPtr);
      return ret;
    } 
  }

  public bool equ(SPIndex a) {
    // A null argument reaches the native call as a zero handle; the bool result is returned
    // unchanged.
    bool ret = gmsysPINVOKE.SPIndex_equ(swigCPtr, SPIndex.getCPtr(a));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPIndex() : this(gmsysPINVOKE.new_SPIndex__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor; a null source becomes a zero handle, and any native exception is rethrown.
  /// </summary>
  public SPIndex(SPIndex a) : this(gmsysPINVOKE.new_SPIndex__SWIG_1(SPIndex.getCPtr(a)), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPIndex(int s, int p) : this(gmsysPINVOKE.new_SPIndex__SWIG_2(s, p), true) {
  }

}

}
