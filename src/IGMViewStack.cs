/*
 * Handle-only proxy for a native view stack, carrying its pointer between native calls and
 * offering no managed accessors.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native stack of a model's views.
/// </summary>
public class IGMViewStack : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMViewStack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMViewStack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMViewStack() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete runs only for a handle that is still set and owned; an unowned stack is left to
      // its native owner, though the handle is still cleared.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMViewStack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
