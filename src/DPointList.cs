/*
 * Wraps a native list of DPoint. Add passes each point's handle to the native list, the indexer
 * reads through getitem, and Count narrows the native unsigned size to int. When a native call
 * fails, the error is stored as a pending exception and rethrown right after that call.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of DPoint. Indices are one-based, as in DoubleList; an element read from the list points into it.
/// </summary>
public class DPointList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DPointList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DPointList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DPointList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_DPointList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DPoint this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public void Clear() {
    gmsysPINVOKE.DPointList_Clear(swigCPtr);
  }

  public void Add(DPoint x) {
    gmsysPINVOKE.DPointList_Add(swigCPtr, DPoint.getCPtr(x));
    // The native Add reports failure through the pending-exception slot, and the exception is
    // rethrown here so the caller sees it at once.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = gmsysPINVOKE.DPointList_size(swigCPtr);
    return ret;
  }

  public DPointList() : this(gmsysPINVOKE.new_DPointList(), true) {
  }

  private DPoint getitem(int index) {
    // The element proxy is built without ownership, so disposing it never frees the point held in
    // the list; an index the native side rejects shows up as the pending exception checked next.
    DPoint ret = new DPoint(gmsysPINVOKE.DPointList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
