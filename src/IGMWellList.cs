/*
 * Presents a native list of wells as a managed collection indexed from 1. LowerBound is 1,
 * UpperBound is the native size, and the indexer hands its index straight to native getitem and
 * setitem. The nested enumerator reads indices 1 to size and returns false early once the count
 * differs from the count it took at creation. Returned elements never own their native objects,
 * and the list deletes its own native list on disposal only if it owns it.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;

public class IGMWellList : IDisposable, System.Collections.Generic.IEnumerable<IGMWell>, System.Collections.IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose deletes the native list. It is cleared before the delete so a second Dispose
  /// or the finalizer skips it.
  /// </summary>
  protected bool swigCMemOwn;

  public IGMWellList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMWellList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMWellList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Guards against the finalizer and an explicit Dispose running the release together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMWellList(swigCPtr);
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
   public IGMWell this[int index]  {
      get {
        return getitem(index);
      }
      set {
     setitem(index, value);
      }
   }
  
   public IGMWell getAt(int index) {
   return this[index]; 
   }

   public IGMWell at(int index) {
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
   /// Always false; no lock guards element access or enumeration.
   /// </summary>
   public bool IsSynchronized {
      get {
     return false; 
     }
   }

  public int LowerBound { get { return lowerbound(); } }

  public int UpperBound { get { return upperbound(); } }

  /// <summary>
  /// Maps a 0-based position to the 1-based index; zerobase below reverses it, so 2 maps to 3 and
  /// back.
  /// </summary>
  private int boundbase(int id) { return id + 1; }

  private int zerobase(int id) { return id - 1; }

  public int lowerbound() { return boundbase(0); }
  
  /// <summary>
  /// Yields 0, the index an enumerator sits on before its first MoveNext.
  /// </summary>
  public int out_of_bound() { return lowerbound() 
    - 1; }
  
  /// <summary>
  /// Same as size, e.g. 5 for five wells; for an empty list it is 0, so LowerBound exceeds
  /// UpperBound.
  /// </summary>
  public int upperbound() { return boundbase((int)size()) - 1; }

  public void append(IGMWell v) { Add(v); }

  public void setAt(int index, IGMWell v) { this[index] = v; }

  System.Collections.Generic.IEnumerator<IGMWell> System.Collections.Generic.IEnumerable<IGMWell>.GetEnumerator()
  {
    return new IGMWellListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
     return new IGMWellListEnumerator(this);
  }

  /// <summary>
  /// foreach uses this public overload, which returns the concrete enumerator; the two explicit
  /// versions serve interface callers.
  /// </summary>
  public IGMWellListEnumerator GetEnumerator() {
    return new IGMWellListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IGMWellListEnumerator : System.Collections.Generic.IEnumerator<IGMWell> {
    private IGMWellList collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Snapshot of Count from construction, used to detect a size change.
    /// </summary>
    private int currentSize;

    public IGMWellListEnumerator(IGMWellList collection) {
      collectionRef = collection;
      // Index 0, just before the first element at index 1.
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IGMWell Current {
      get {
        if (currentIndex < collectionRef.LowerBound)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.UpperBound)
          throw new InvalidOperationException("Enumeration finished.");
        // A false MoveNext leaves currentObject null, which this check reports.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IGMWell)currentObject;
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
      // Reduces to currentIndex < size: with 2 wells, indices 1 and 2 are read, then the call at 2
      // returns false. A count change since construction also makes it return false.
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
      // Rewinding happens first, so a throw still leaves the index reset while the stale snapshot
      // stays.
      if (collectionRef.Count != currentSize) {
    throw new InvalidOperationException("Collection modified.");
      }
    }
    /// <summary>
    /// Rewinds only; nothing native is released.
    /// </summary>
    public void Dispose() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
    }
  }

  public void Clear() {
    gmsysPINVOKE.IGMWellList_Clear(swigCPtr);
  }

  public void Add(IGMWell x) {
    gmsysPINVOKE.IGMWellList_Add(swigCPtr, IGMWell.getCPtr(x));
    // A native failure in Add is queued and rethrown here as a managed exception.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public IGMWell Front() {
    IntPtr cPtr = gmsysPINVOKE.IGMWellList_Front(swigCPtr);
    // A zero pointer gives null, unlike getitem, which always wraps what it receives.
    IGMWell ret = (cPtr == IntPtr.Zero) ? null : new IGMWell(cPtr, false);
    return ret;
  }

  public IGMWell Back() {
    IntPtr cPtr = gmsysPINVOKE.IGMWellList_Back(swigCPtr);
    IGMWell ret = (cPtr == IntPtr.Zero) ? null : new IGMWell(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = gmsysPINVOKE.IGMWellList_size(swigCPtr);
    return ret;
  }

  public int findIndexOfArray(IGMWell obj) {
    int ret = gmsysPINVOKE.IGMWellList_findIndexOfArray(swigCPtr, IGMWell.getCPtr(obj));
    return ret;
  }

  public int CountUsed() {
    int ret = gmsysPINVOKE.IGMWellList_CountUsed(swigCPtr);
    return ret;
  }

  private IGMWell getitem(int index) {
    // Non-owning wrapper. The pending-exception check right after is the only way a native failure
    // in the read reaches the caller.
    IGMWell ret = new IGMWell(gmsysPINVOKE.IGMWellList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IGMWell val) {
    gmsysPINVOKE.IGMWellList_setitem(swigCPtr, index, IGMWell.getCPtr(val));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queried from native code each time; the TickOnMetaChanged property calls this.
  /// </summary>
  public ulong getTickOnMetaChanged() {
    ulong ret = gmsysPINVOKE.IGMWellList_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

}
}
