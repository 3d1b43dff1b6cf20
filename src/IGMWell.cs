/*
 * Handle-only proxy for a native well. It has no accessors and exists to carry the pointer and
 * manage how long the native well lives.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native well of a model, an element of IGMWellList.
/// </summary>
public class IGMWell : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMWell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMWell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMWell() {
    Dispose();
  }

  /// <summary>
  /// The owned flag is cleared before the native delete, so a repeated Dispose never deletes the
  /// well twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMWell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
