/*
 * Holds only a handle to the engine's application list. It has no members beyond handle access and
 * disposal.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The engine's list of model applications; gmsys.getGMSysAppList hands it out without ownership.
/// </summary>
public class GMWModelAppList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GMWModelAppList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMWModelAppList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMWModelAppList() {
    Dispose();
  }

  /// <summary>
  /// When the proxy does not own the list, Dispose only drops the handle and the engine's list
  /// stays alive.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMWModelAppList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
