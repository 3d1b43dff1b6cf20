/*
 * Wraps a native list of well horizons as a managed collection with a 1-based index. LowerBound is
 * 1 and UpperBound equals the native size, while the indexer passes its index unchanged to native
 * getitem and setitem. The typed enumerator walks indices 1 through size, keeps the count it saw
 * when created, and stops early if that count changes. Elements come back as non-owning wrappers,
 * so disposing one never deletes the native element. Disposing the list deletes the native list
 * only when this wrapper owns it.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;

public class IGMWellHorizonList : IDisposable, System.Collections.Generic.IEnumerable<IGMWellHorizon>, System.Collections.IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must delete the native list. Clearing it before the delete keeps a
  /// repeated Dispose or the finalizer from deleting twice.
  /// </summary>
  protected bool swigCMemOwn;

  public IGMWellHorizonList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMWellHorizonList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMWellHorizonList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes an explicit Dispose with the finalizer. Afterwards the handle is zero whether or
    // not anything was deleted.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMWellHorizonList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


   // for full faithfulness, offer the otherwise superflous 'IsFixedSize' property:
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

  
   // operator[]
   public IGMWellHorizon this[int index]  {
      get {
        return getitem(index);
      }
      set {
     setitem(index, value);
      }
   }
  
   public IGMWellHorizon getAt(int index) {
   return this[index]; 
   }

   public IGMWellHorizon at(int index) {
     return this[index]; 
   }

   public ulong TickOnMetaChanged
   {
      get {
        return getTickOnMetaChanged();
      }
   }

   public void eraseall() {
      Clear();
   }

   public int Count {
      get {
     return (int) size(); 
     }
   }


   /// <summary>
   /// Constant false. Only Dispose takes a lock, so reads, writes and enumeration are not
   /// serialized.
   /// </summary>
   public bool IsSynchronized {
      get {
     return false; 
     }
   }

  public int LowerBound { get { return lowerbound(); } }

  public int UpperBound { get { return upperbound(); } }

  /// <summary>
  /// boundbase and zerobase convert between a 0-based position and the list's 1-based index. For
  /// example, position 0 becomes index 1, and index 1 becomes position 0.
  /// </summary>
  private int boundbase(int id) { return id + 1; }

  private int zerobase(int id) { return id - 1; }

  public int lowerbound() { return boundbase(0); }
  
  /// <summary>
  /// Returns 0, one below LowerBound, which is where an enumerator starts.
  /// </summary>
  public int out_of_bound() { return lowerbound() 
    - 1; }
  
  /// <summary>
  /// Equals size: a list of 3 has bounds 1 to 3, and an empty list has UpperBound 0, below
  /// LowerBound.
  /// </summary>
  public int upperbound() { return boundbase((int)size()) - 1; }

  public void append(IGMWellHorizon v) { Add(v); }

  public void setAt(int index, IGMWellHorizon v) { this[index] = v; }

  System.Collections.Generic.IEnumerator<IGMWellHorizon> System.Collections.Generic.IEnumerable<IGMWellHorizon>.GetEnumerator()
  {
    return new IGMWellHorizonListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
     return new IGMWellHorizonListEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method by pattern, so it gets the sealed enumerator type directly
  /// rather than through the interfaces.
  /// </summary>
  public IGMWellHorizonListEnumerator GetEnumerator() {
    return new IGMWellHorizonListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IGMWellHorizonListEnumerator : System.Collections.Generic.IEnumerator<IGMWellHorizon> {
    private IGMWellHorizonList collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count taken at construction, which MoveNext and Reset compare against.
    /// </summary>
    private int currentSize;

    public IGMWellHorizonListEnumerator(IGMWellHorizonList collection) {
      collectionRef = collection;
      // Starts at 0, one below LowerBound, so the first MoveNext lands on index 1.
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IGMWellHorizon Current {
      get {
        if (currentIndex < collectionRef.LowerBound)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.UpperBound)
          throw new InvalidOperationException("Enumeration finished.");
        // MoveNext sets currentObject to null whenever it returns false.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IGMWellHorizon)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
    return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // zerobase(currentIndex)+1 equals currentIndex, so the test is currentIndex < size. With
      // size 3 it passes at 0, 1 and 2, reading indices 1, 2 and 3, then fails at 3. It also fails
      // once the count differs from the snapshot, even if the index is still in range.
      bool moveOkay = (collectionRef.zerobase(currentIndex)+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else
    currentObject = null;
      return moveOkay;
    }
      
    public void Reset() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // The index is rewound before this check, so the enumerator is rewound even when it throws,
      // and it keeps the old snapshot.
      if (collectionRef.Count != currentSize) {
    throw new InvalidOperationException("Collection modified.");
      }
    }
    /// <summary>
    /// Only rewinds; the list and its native object are untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
    }
  }

  public void Clear() {
    gmsysPINVOKE.IGMWellHorizonList_Clear(swigCPtr);
  }

  public void Add(IGMWellHorizon x) {
    gmsysPINVOKE.IGMWellHorizonList_Add(swigCPtr, IGMWellHorizon.getCPtr(x));
    // Native errors are queued during the call and rethrown here; Clear, size, Front and Back never
    // check the queue.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public IGMWellHorizon Front() {
    IntPtr cPtr = gmsysPINVOKE.IGMWellHorizonList_Front(swigCPtr);
    // Front and Back map a zero native pointer to null. getitem makes no such check and always
    // returns a wrapper.
    IGMWellHorizon ret = (cPtr == IntPtr.Zero) ? null : new IGMWellHorizon(cPtr, false);
    return ret;
  }

  public IGMWellHorizon Back() {
    IntPtr cPtr = gmsysPINVOKE.IGMWellHorizonList_Back(swigCPtr);
    IGMWellHorizon ret = (cPtr == IntPtr.Zero) ? null : new IGMWellHorizon(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = gmsysPINVOKE.IGMWellHorizonList_size(swigCPtr);
    return ret;
  }

  public int findIndexOfArray(IGMWellHorizon obj) {
    int ret = gmsysPINVOKE.IGMWellHorizonList_findIndexOfArray(swigCPtr, IGMWellHorizon.getCPtr(obj));
    return ret;
  }

  public int CountUsed() {
    int ret = gmsysPINVOKE.IGMWellHorizonList_CountUsed(swigCPtr);
    return ret;
  }

  private IGMWellHorizon getitem(int index) {
    // The element wrapper does not own its pointer. Native failures during the read surface only
    // through the pending-exception check that follows.
    IGMWellHorizon ret = new IGMWellHorizon(gmsysPINVOKE.IGMWellHorizonList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IGMWellHorizon val) {
    gmsysPINVOKE.IGMWellHorizonList_setitem(swigCPtr, index, IGMWellHorizon.getCPtr(val));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native value on every call; TickOnMetaChanged forwards here.
  /// </summary>
  public ulong getTickOnMetaChanged() {
    ulong ret = gmsysPINVOKE.IGMWellHorizonList_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

}
}
