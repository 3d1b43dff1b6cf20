/*
 * Proxy for a native action derived from IWAction. The constructor hands an upcast pointer to the
 * base class and keeps the derived pointer for calls typed on WActionBase.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native base of the model editing actions (the WAction* classes), derived from IWAction.
/// </summary>
public class WActionBase : IWAction {
  private HandleRef swigCPtr;

  public WActionBase(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.WActionBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WActionBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WActionBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // swigCMemOwn is the field inherited from the base, and it is cleared before
          // base.Dispose runs, so the base finds the ownership flag already false.
          gmsysPINVOKE.delete_WActionBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
