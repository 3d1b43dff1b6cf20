/*
 * Wraps a native list of ints. Add appends by value, the indexer reads through getitem, and Count
 * narrows the unsigned native size to int. A read the native side rejects is rethrown from its
 * pending-exception slot.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of ints, such as the block ids that an import adds. Indices are one-based, as in DoubleList.
/// </summary>
public class IntegerList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntegerList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntegerList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntegerList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IntegerList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // In an unchecked context this cast turns a size above int.MaxValue into a negative count.
      return (int)size();
    }
  }

  public void Clear() {
    gmsysPINVOKE.IntegerList_Clear(swigCPtr);
  }

  public void Add(int x) {
    gmsysPINVOKE.IntegerList_Add(swigCPtr, x);
  }

  public uint size() {
    uint ret = gmsysPINVOKE.IntegerList_size(swigCPtr);
    return ret;
  }

  public IntegerList() : this(gmsysPINVOKE.new_IntegerList(), true) {
  }

  private int getitem(int index) {
    int ret = gmsysPINVOKE.IntegerList_getitem(swigCPtr, index);
    // The pending check has to come straight after the native call, so an error from this read is
    // not left for a later, unrelated call to throw.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
