/*
 * Presents a native list of tick labels as a .NET enumerable, where the indexer, Add, Clear,
 * Front, Back and size all call into gmsysPINVOKE with the stored pointer. A nested enumerator
 * walks the list through the indexer. Positions are counted from LowerBound, which is 1, up to
 * UpperBound, which equals Count. The enumerator snapshots Count when it is created, so a change
 * in length stops iteration. Elements handed out never own their native objects, and the list
 * frees its own native storage on Dispose only when swigCMemOwn is set.
 */
namespace Ixritra.GMSys.SWIG {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections.Generic;

public class IAxisTickLabelList : IDisposable, System.Collections.Generic.IEnumerable<IAxisTickLabel> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IAxisTickLabelList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IAxisTickLabelList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAxisTickLabelList() {
    Dispose();
  }

  /// <summary>
  /// A second call makes no native call, because after the first call the handle is zero. The lock
  /// keeps the finalizer and an explicit call from overlapping.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IAxisTickLabelList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The index goes to the native getitem or setitem unchanged, with no bound check on this side;
  /// native errors come back through the pending-exception check.
  /// </summary>
  public IAxisTickLabel this[int index]  {
    set {
      setitem(index, value);
    }
    get {
      return getitem(index);
    }
  }

  public IAxisTickLabel getAt(int index) {
    return this[index];
  }
  public IAxisTickLabel at(int index) {
    return this[index];
  }

  public ulong TickOnMetaChanged {
    get {
      return getTickOnMetaChanged();
    }
  }

  public void eraseall() {
    Clear();
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }
  public int LowerBound {
    get {
      return lowerbound();
    }
  }
  public int UpperBound {
    get {
      return upperbound();
    }
  }
  private int boundbase(int id) {
    return id + 1;
  }
  private int zerobase(int id) {
    return id - 1;
  }

  /// <summary>
  /// boundbase(0) makes this 1, so out_of_bound is 0 and upperbound is size()+1-1, for example 3
  /// for a three-element list.
  /// </summary>
  public int lowerbound() {
      return boundbase(0);
  }

  public int out_of_bound() {
    return lowerbound() - 1;
  }

  public int upperbound() {
      return boundbase((int)this.size()) - 1;
  }

  public void append(IAxisTickLabel v) {
    Add(v);
  }

  public void setAt(int index, IAxisTickLabel v) {
    this[index] = v;
  }

  IEnumerator<IAxisTickLabel> System.Collections.Generic.IEnumerable<IAxisTickLabel>.GetEnumerator() {
    return new IAxisTickLabelListEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IAxisTickLabelListEnumerator(this);
  }

  public IAxisTickLabelListEnumerator GetEnumerator() {
    return new IAxisTickLabelListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the C# 'foreach' statement is not thread safe.
  /// This class is implemented to detect changes to the list while it
  /// is being used, but this is not guaranteed in all cases.
  public sealed class IAxisTickLabelListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<IAxisTickLabel> {
    private IAxisTickLabelList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public IAxisTickLabelListEnumerator(IAxisTickLabelList collection) {
      collectionRef = collection;
      // Starts one below LowerBound, at 0, so Current throws until the first MoveNext.
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // This length snapshot lets MoveNext and Reset notice that items were added or removed.
      // Replacing an item through the indexer leaves the length unchanged and is not detected.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IAxisTickLabel Current {
      get {
        // Besides the two range checks, MoveNext leaves currentObject null after it returns false,
        // so reading Current at that point also throws.
        if (currentIndex < collectionRef.LowerBound) {
          throw new System.InvalidOperationException("Enumeration not started.");
        }
        if (currentIndex > collectionRef.UpperBound) {
          throw new System.InvalidOperationException("Enumeration finished.");
        }
        if (currentObject == null) {
          throw new System.InvalidOperationException("Collection modified.");
        }
        return (IAxisTickLabel)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // zerobase(currentIndex)+1 is just currentIndex. With Count 3 the moves go 0→1, 1→2 and 2→3,
      // the fourth call stops because 3<3 fails, and indexer positions 1 to 3 are read.
      bool moveOkay = (collectionRef.zerobase(currentIndex)+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // The position is rewound before the length check, so even when this throws the enumerator
      // is back at its start.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only rewinds; the list and the elements already returned are left as they are.
        currentIndex = collectionRef.LowerBound - 1;
        currentObject = null;
    }
  }

  public void Clear() {
    gmsysPINVOKE.IAxisTickLabelList_Clear(swigCPtr);
  }

  public void Add(IAxisTickLabel x) {
    gmsysPINVOKE.IAxisTickLabelList_Add(swigCPtr, IAxisTickLabel.getCPtr(x));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public IAxisTickLabel Front() {
    IntPtr cPtr = gmsysPINVOKE.IAxisTickLabelList_Front(swigCPtr);
    // A zero pointer becomes null; otherwise the returned wrapper does not own the element and
    // never deletes it.
    IAxisTickLabel ret = (cPtr == IntPtr.Zero) ? null : new IAxisTickLabel(cPtr, false);
    return ret;
  }

  public IAxisTickLabel Back() {
    IntPtr cPtr = gmsysPINVOKE.IAxisTickLabelList_Back(swigCPtr);
    IAxisTickLabel ret = (cPtr == IntPtr.Zero) ? null : new IAxisTickLabel(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = gmsysPINVOKE.IAxisTickLabelList_size(swigCPtr);
    return ret;
  }

  public int findIndexOfArray(IAxisTickLabel obj) {
    // A null argument is sent as a zero handle through getCPtr, and the returned int comes
    // straight from the native call.
    int ret = gmsysPINVOKE.IAxisTickLabelList_findIndexOfArray(swigCPtr, IAxisTickLabel.getCPtr(obj));
    return ret;
  }

  public int CountUsed() {
    int ret = gmsysPINVOKE.IAxisTickLabelList_CountUsed(swigCPtr);
    return ret;
  }

  private IAxisTickLabel getitem(int index) {
    // Unlike Front and Back, this wraps the native result without a zero check, so it never
    // returns null.
    IAxisTickLabel ret = new IAxisTickLabel(gmsysPINVOKE.IAxisTickLabelList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IAxisTickLabel val) {
    gmsysPINVOKE.IAxisTickLabelList_setitem(swigCPtr, index, IAxisTickLabel.getCPtr(val));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getTickOnMetaChanged() {
    ulong ret = gmsysPINVOKE.IAxisTickLabelList_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

}

} // GMSys.SWIG
