/*
 * Exposes a native list of IGMBlock objects to .NET code as an enumerable collection, with the
 * indexer, Add, Clear, Front, Back and size forwarding to gmsysPINVOKE. Index bounds come from
 * boundbase and zerobase, giving LowerBound 1 and UpperBound equal to Count. The nested
 * IGMBlockListEnumerator uses those bounds and the indexer to step through the list. Blocks
 * returned from the list are wrapped without ownership, while the list deletes its own native
 * object on Dispose only when created as owner.
 */
namespace Ixritra.GMSys.SWIG {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections.Generic;

public class IGMBlockList : IDisposable, System.Collections.Generic.IEnumerable<IGMBlock> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMBlockList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMBlockList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMBlockList() {
    Dispose();
  }

  /// <summary>
  /// Runs from Dispose or the finalizer. lock(this) serializes them, and SuppressFinalize stops the
  /// finalizer from repeating the work after an explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMBlockList(swigCPtr);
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

  public IGMBlock this[int index]  {
    set {
      setitem(index, value);
    }
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// getAt and at are plain aliases of the indexer, as setAt, append and eraseall are of the
  /// indexer setter, Add and Clear.
  /// </summary>
  public IGMBlock getAt(int index) {
    return this[index];
  }
  public IGMBlock at(int index) {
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

  public int lowerbound() {
      return boundbase(0);
  }

  public int out_of_bound() {
    return lowerbound() - 1;
  }

  public int upperbound() {
      // For size() 5 this is boundbase(5)-1 = 5, equal to Count, and for an empty list it is 0,
      // below LowerBound.
      return boundbase((int)this.size()) - 1;
  }

  public void append(IGMBlock v) {
    Add(v);
  }

  public void setAt(int index, IGMBlock v) {
    this[index] = v;
  }

  IEnumerator<IGMBlock> System.Collections.Generic.IEnumerable<IGMBlock>.GetEnumerator() {
    return new IGMBlockListEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IGMBlockListEnumerator(this);
  }

  public IGMBlockListEnumerator GetEnumerator() {
    return new IGMBlockListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the C# 'foreach' statement is not thread safe.
  /// This class is implemented to detect changes to the list while it
  /// is being used, but this is not guaranteed in all cases.
  public sealed class IGMBlockListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<IGMBlock> {
    private IGMBlockList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public IGMBlockListEnumerator(IGMBlockList collection) {
      collectionRef = collection;
      // Position 0, below LowerBound, marks the state before the first MoveNext.
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IGMBlock Current {
      get {
        // Current throws when the position is out of range, or when a failed MoveNext has left the
        // object null.
        if (currentIndex < collectionRef.LowerBound) {
          throw new System.InvalidOperationException("Enumeration not started.");
        }
        if (currentIndex > collectionRef.UpperBound) {
          throw new System.InvalidOperationException("Enumeration finished.");
        }
        if (currentObject == null) {
          throw new System.InvalidOperationException("Collection modified.");
        }
        return (IGMBlock)currentObject;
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
      // Continues while currentIndex is below the live Count and Count still equals the snapshot.
      // For an empty list the first call already returns false, since 0 < 0 fails.
      bool moveOkay = (collectionRef.zerobase(currentIndex)+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step builds a new non-owning IGMBlock wrapper through getitem, so two reads of one
        // position give different wrapper objects.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // Throws if items were added or removed since the enumerator was made, after the position
      // has already been rewound.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = collectionRef.LowerBound - 1;
        currentObject = null;
    }
  }

  public void Clear() {
    gmsysPINVOKE.IGMBlockList_Clear(swigCPtr);
  }

  public void Add(IGMBlock x) {
    gmsysPINVOKE.IGMBlockList_Add(swigCPtr, IGMBlock.getCPtr(x));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public IGMBlock Front() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlockList_Front(swigCPtr);
    // Front and Back map a zero native pointer to null and wrap a non-zero result without
    // ownership.
    IGMBlock ret = (cPtr == IntPtr.Zero) ? null : new IGMBlock(cPtr, false);
    return ret;
  }

  public IGMBlock Back() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlockList_Back(swigCPtr);
    IGMBlock ret = (cPtr == IntPtr.Zero) ? null : new IGMBlock(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = gmsysPINVOKE.IGMBlockList_size(swigCPtr);
    return ret;
  }

  public int findIndexOfArray(IGMBlock obj) {
    int ret = gmsysPINVOKE.IGMBlockList_findIndexOfArray(swigCPtr, IGMBlock.getCPtr(obj));
    return ret;
  }

  public int CountUsed() {
    int ret = gmsysPINVOKE.IGMBlockList_CountUsed(swigCPtr);
    return ret;
  }

  private IGMBlock getitem(int index) {
    // The native pointer is wrapped without a zero check, and any error the native call recorded
    // is rethrown afterwards.
    IGMBlock ret = new IGMBlock(gmsysPINVOKE.IGMBlockList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IGMBlock val) {
    // val is passed by pointer, so a null val goes as a zero handle, and any native error is
    // rethrown.
    gmsysPINVOKE.IGMBlockList_setitem(swigCPtr, index, IGMBlock.getCPtr(val));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getTickOnMetaChanged() {
    ulong ret = gmsysPINVOKE.IGMBlockList_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

}

} // GMSys.SWIG
