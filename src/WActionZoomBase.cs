/*
 * Proxy one level below WActionBase. The constructor upcasts its pointer for the base and keeps
 * the zoom-typed pointer in its own swigCPtr. Dispose frees through delete_WActionZoomBase when
 * owned, then runs the base chain with ownership already cleared.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native base of the zoom actions, derived from WActionBase.
/// </summary>
public class WActionZoomBase : WActionBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// Both handles refer to one native object, one seen as the base type and one as this type.
  /// </summary>
  public WActionZoomBase(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionZoomBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionZoomBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionZoomBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_WActionZoomBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
