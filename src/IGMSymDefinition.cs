/*
 * Wraps a native symbol definition. The parameterless constructor creates one natively and owns
 * it. The pointer constructor adopts an existing pointer with ownership chosen by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.GMSys.SWIG {

public class IGMSymDefinition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMSymDefinition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMSymDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMSymDefinition() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Repeat calls, including the finalizer's, find a zero handle and skip deletion; only owned
      // objects are deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMSymDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IGMSymDefinition() : this(gmsysPINVOKE.new_IGMSymDefinition(), true) {
  }

}

}
