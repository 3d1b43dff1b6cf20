/*
 * Wraps a native list of IGMSurface handles and forwards every operation through static
 * gmsysPINVOKE calls keyed by swigCPtr. The swigCMemOwn flag decides whether Dispose deletes the
 * native list. The element wrappers handed out by the indexer, Front and Back never own their
 * native objects. The bound helpers number positions from one, and the nested enumerator walks
 * those positions through the indexer, stopping if Count changes after the enumerator was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Ixritra.GMSys.SWIG {
public class IGMSurfaceList : IDisposable, IEnumerable<IGMSurface>
 {
  /// <summary>
  /// Native pointer, wrapped in a HandleRef with this wrapper as its owner; it is replaced by a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMSurfaceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMSurfaceList obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMSurfaceList() {
    Dispose();
  }

   public virtual void Dispose() {
	lock(this) {
      // The zero-handle check turns repeated Dispose calls, including the finalizer's, into
      // no-ops. The native list is deleted only when owned, and the flag is cleared first so
      // deletion happens once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMSurfaceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  public bool IsFixedSize { get { return false; } }


  public bool IsReadOnly { get { return false; } }


  public IGMSurface this[int index]  {
    get { return getitem(index); }
    set { setitem(index, value); }
  }

  public IGMSurface getAt(int index) {
    return this[index];
  }

  public IGMSurface at(int index) {
		return this[index];
  }


  public ulong TickOnMetaChanged { get { return getTickOnMetaChanged(); } }


  public void eraseall() {
		Clear();
  }


  /// <summary>
  /// The native size is unsigned and is cast to int here.
  /// </summary>
  public int Count { get { return (int)size(); } }


  public bool IsSynchronized { get { return false; } }


  public int LowerBound { get { return lowerbound(); } }


  public int UpperBound { get { return upperbound(); } }


/// <summary>
/// boundbase and zerobase shift numbering by one. So lowerbound is 1, out_of_bound is 0, and
/// upperbound equals size(), for example 3 for three items.
/// </summary>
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
			return boundbase((int)size()) - 1;
		}


  public void append(IGMSurface v) {
			Add (v);
		}


  public void setAt(int index, IGMSurface v) {
			this[index] = v;
		}




  System.Collections.Generic.IEnumerator<IGMSurface> System.Collections.Generic.IEnumerable<IGMSurface>.GetEnumerator() {
    return new IGMSurfaceListEnumerator(this);
  }


  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IGMSurfaceListEnumerator(this);
  }


  public IGMSurfaceListEnumerator GetEnumerator() {
    return new IGMSurfaceListEnumerator(this);
  }


  public sealed class IGMSurfaceListEnumerator : IEnumerator<IGMSurface>, IDisposable
  {
  private IGMSurfaceList collectionRef;
  private int currentIndex;
	private object currentObject;
  private int currentSize;

  public IGMSurfaceListEnumerator(IGMSurfaceList collection) {
    collectionRef = collection;
    // Starts one before LowerBound, at 0, so the first MoveNext lands on 1. currentSize snapshots
    // Count for the modification checks.
    currentIndex = collectionRef.LowerBound - 1;
    currentObject = null;
    currentSize = collectionRef.Count;
  }


  public IGMSurface Current { get {
    // Current throws before the first MoveNext, past UpperBound, or after a failed move has left
    // currentObject null.
    if (currentIndex < collectionRef.LowerBound) {
      throw new System.InvalidOperationException("Enumeration not started.");
	  }
		
    if (currentIndex > collectionRef.UpperBound) {
      throw new System.InvalidOperationException("Enumeration finished.");
    }
		
    if (currentObject == null) {
      throw new System.InvalidOperationException("Collection modified.");
    }
		
    return (IGMSurface)currentObject;
  }}


  object System.Collections.IEnumerator.Current { get { return Current; } }


  public bool MoveNext() {
    int size = collectionRef.Count;
    // zerobase(currentIndex)+1 equals currentIndex. With three items, MoveNext advances through 1,
    // 2 and 3, then fails at 3. Any change in Count since construction also fails the move.
    bool moveOkay = (collectionRef.zerobase(currentIndex)+1 < size) && (size == currentSize);
		
    if (moveOkay) {
      currentIndex++;
      currentObject = collectionRef[currentIndex];
    } else {
      // Clearing currentObject makes Current throw after a failed move.
      currentObject = null;
    }
		
    return moveOkay;
  }


  public void Reset() {
    // The position is rewound before the size check, so a Reset that throws still leaves the
    // enumerator at its start.
    currentIndex = collectionRef.LowerBound - 1;
    currentObject = null;
    if (collectionRef.Count != currentSize) {
      throw new System.InvalidOperationException("Collection modified.");
    }
  }


    public void Dispose() {
      currentIndex = collectionRef.LowerBound -1;
      currentObject = null;
    }
  }

  public void Clear() {
    gmsysPINVOKE.IGMSurfaceList_Clear(swigCPtr);
  }

  public void Add(IGMSurface x) {
    gmsysPINVOKE.IGMSurfaceList_Add(swigCPtr, IGMSurface.getCPtr(x));
    // Native errors are recorded as a pending exception and rethrown here after the call returns.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public IGMSurface Front() {
    IntPtr cPtr = gmsysPINVOKE.IGMSurfaceList_Front(swigCPtr);
    // The wrapper is non-owning, so disposing it leaves the element in the list; a zero pointer
    // yields null.
    IGMSurface ret = (cPtr == IntPtr.Zero) ? null : new IGMSurface(cPtr, false);
    return ret;
  }

  public IGMSurface Back() {
    IntPtr cPtr = gmsysPINVOKE.IGMSurfaceList_Back(swigCPtr);
    IGMSurface ret = (cPtr == IntPtr.Zero) ? null : new IGMSurface(cPtr, false);
    return ret;
  }

  public uint size() {
    uint ret = gmsysPINVOKE.IGMSurfaceList_size(swigCPtr);
    return ret;
  }

  public int findIndexOfArray(IGMSurface obj) {
    int ret = gmsysPINVOKE.IGMSurfaceList_findIndexOfArray(swigCPtr, IGMSurface.getCPtr(obj));
    return ret;
  }

  public int CountUsed() {
    int ret = gmsysPINVOKE.IGMSurfaceList_CountUsed(swigCPtr);
    return ret;
  }

  private IGMSurface getitem(int index) {
    // The index is passed to native code unchanged, and the returned wrapper does not own its
    // element.
    IGMSurface ret = new IGMSurface(gmsysPINVOKE.IGMSurfaceList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, IGMSurface val) {
    gmsysPINVOKE.IGMSurfaceList_setitem(swigCPtr, index, IGMSurface.getCPtr(val));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getTickOnMetaChanged() {
    ulong ret = gmsysPINVOKE.IGMSurfaceList_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

}

}
