/*
 * Handle-only proxy for a native well horizon. It carries the pointer between native calls and
 * frees it on Dispose when it owns it.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native well horizon, an element of IGMWellHorizonList.
/// </summary>
public class IGMWellHorizon : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMWellHorizon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMWellHorizon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A proxy that is collected without being disposed is released through this finalizer, and
  /// Dispose then suppresses any further finalization.
  /// </summary>
  ~IGMWellHorizon() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMWellHorizon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
