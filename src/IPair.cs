/*
 * Wraps a native pair of ints. first and second go straight to native memory on every read and
 * write, so two proxies over the same pointer see each other's changes.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native pair of ints, passed by handle to gmsys.equ.
/// </summary>
public class IPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle, which is how an absent pair reaches a native call.
  /// </summary>
  public static HandleRef getCPtr(IPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int first {
    set {
      gmsysPINVOKE.IPair_first_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IPair_first_get(swigCPtr);
      return ret;
    } 
  }

  public int second {
    set {
      gmsysPINVOKE.IPair_second_set(swigCPtr, value);
    } 
    get {
      int ret = gmsysPINVOKE.IPair_second_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native pair and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public IPair() : this(gmsysPINVOKE.new_IPair(), true) {
  }

}

}
