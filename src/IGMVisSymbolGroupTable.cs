/*
 * Handle-only proxy for a native symbol group table. getCPtr passes its pointer on, and disposal
 * frees the table only when this proxy owns it.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native table of a model's symbol groups.
/// </summary>
public class IGMVisSymbolGroupTable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMVisSymbolGroupTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so an absent table can be passed on without a managed exception.
  /// </summary>
  public static HandleRef getCPtr(IGMVisSymbolGroupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMVisSymbolGroupTable() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMVisSymbolGroupTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
