/*
 * Wraps a native collection of canvases and forwards two bulk calls, resyncAll and updateAll, to
 * it. As a root wrapper, it holds both the native pointer and the ownership flag that decides
 * whether Dispose deletes the native collection.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class IRenderCanvasCollection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Derived wrappers read this flag too; Dispose clears it before deleting, so the delete happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public IRenderCanvasCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRenderCanvasCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRenderCanvasCollection() {
    Dispose();
  }

  /// <summary>
  /// A zero handle means the object is already released, so later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IRenderCanvasCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void resyncAll() {
    gmsysPINVOKE.IRenderCanvasCollection_resyncAll(swigCPtr);
  }

  public virtual void updateAll() {
    gmsysPINVOKE.IRenderCanvasCollection_updateAll(swigCPtr);
  }

}

}
