/*
 * Wraps a native list of D3PointList objects held by pointer and exposes it to .NET as an
 * enumerable collection. Every operation passes the stored handle to a gmsysPINVOKE function.
 * Calls that can fail on the native side are followed by a SWIGPendingException check, which
 * rethrows the recorded error as a managed exception. Elements come back as D3PointList wrappers
 * that do not own their native memory. Bounds are reported as LowerBound 1 and UpperBound equal to
 * Count, and the nested enumerator walks exactly that range while checking whether the size has
 * changed.
 */
namespace Ixritra.GMSys.SWIG {
  using Ixritra.GXNet;
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

  public class D3PolylineList : IDisposable, IEnumerable<D3PointList>
		{
    /// <summary>
    /// Native list pointer. HandleRef ties it to this wrapper so the wrapper stays reachable while
    /// a native call is using it. Dispose resets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native list. Dispose clears it before deleting, so a
    /// second Dispose cannot delete again.
    /// </summary>
    protected bool swigCMemOwn;

    public D3PolylineList(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(D3PolylineList obj) {
      // A null wrapper maps to a zero handle, which is what native calls then receive for a
      // missing argument.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~D3PolylineList() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock stops two concurrent Dispose calls from both passing the non-zero test and
      // deleting the list twice.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            gmsysPINVOKE.delete_D3PolylineList(swigCPtr);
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
    /// The index goes unchanged to the native getitem/setitem. The enumerator reads positions
    /// LowerBound through UpperBound, which is 1 through Count.
    /// </summary>
    public D3PointList this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public D3PointList getAt(int index) {
      return this[index];
    }

    public D3PointList at(int index) {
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
        // The native size is unsigned and is cast straight to int.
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

    /// <summary>
    /// boundbase(size) - 1 equals size, so three elements give bounds 1..3. An empty list gives
    /// upperbound 0, below lowerbound 1.
    /// </summary>
    public int upperbound() {
      return boundbase((int)size()) - 1;
    }

    public void append(D3PointList v) {
      Add(v);
    }

    public void setAt(int index, D3PointList v) {
      this[index] = v;
    }

    System.Collections.Generic.IEnumerator<D3PointList> System.Collections.Generic.IEnumerable<D3PointList>.GetEnumerator() {
        return new D3PolylineListEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new D3PolylineListEnumerator(this);
    }

    public D3PolylineListEnumerator GetEnumerator() {
        return new D3PolylineListEnumerator(this);
    }

    public sealed class D3PolylineListEnumerator : System.Collections.Generic.IEnumerator<D3PointList> {
        private D3PolylineList collectionRef;
        /// <summary>
        /// Position last moved to. Before the first MoveNext it is LowerBound - 1, which is 0.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Element read by the last successful MoveNext, or null when not positioned on one.
        /// Current treats null as a modification.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count captured at construction. Any later difference counts as the collection being
        /// modified.
        /// </summary>
        private int currentSize;

        public D3PolylineListEnumerator(D3PolylineList collection) {
            collectionRef = collection;
            currentIndex = collectionRef.LowerBound - 1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public D3PointList Current {
            get {
                // The checks run in order: before start, past end, then a null element left by a
                // failed MoveNext.
                if (currentIndex < collectionRef.LowerBound)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > collectionRef.UpperBound)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (D3PointList)currentObject;
            }
        }

        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        // Type-safe iterator MoveNext
        public bool MoveNext() {
            // Trace for Count 3: zerobase(i) + 1 is just i, so MoveNext succeeds from i = 0, 1 and
            // 2, reading this[1], this[2] and this[3], and fails at i = 3. A Count that differs
            // from currentSize also fails the move.
            int size_ = collectionRef.Count;
            bool moveOkay = collectionRef.zerobase(currentIndex) + 1 < size_ && size_ == currentSize;

            if ( moveOkay )  {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            } else {
                // Clearing the element makes Current throw "Collection modified." while the index
                // is still within bounds.
                currentObject = null;
            }
            return moveOkay;
        }

        // Type-safe iterator Reset
        public void Reset() {
            // The position is reset before the size check, so the enumerator is rewound even when
            // the check throws.
            currentIndex = collectionRef.LowerBound - 1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        public void Dispose () {
            // Rewinds like Reset but skips the size check.
            currentIndex = collectionRef.LowerBound - 1;
            currentObject = null;    
        }
    }

    public void Clear() {
      gmsysPINVOKE.D3PolylineList_Clear(swigCPtr);
    }


    public void Add(D3PointList x) {
      gmsysPINVOKE.D3PolylineList_Add(swigCPtr, D3PointList.getCPtr(x));
      // A null x is sent as a zero handle. Any error recorded by the native add is rethrown here.
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public D3PointList Front() {
      IntPtr cPtr = gmsysPINVOKE.D3PolylineList_Front(swigCPtr);
      // A zero pointer becomes null. Otherwise the wrapper is non-owning (false), so disposing it
      // never deletes the native element.
      D3PointList ret = (cPtr == IntPtr.Zero) ? null : new D3PointList(cPtr, false);
      return ret;
    }


    public D3PointList Back() {
      IntPtr cPtr = gmsysPINVOKE.D3PolylineList_Back(swigCPtr);
      D3PointList ret = (cPtr == IntPtr.Zero) ? null : new D3PointList(cPtr, false);
      return ret;
    }


    public uint size() {
      uint ret = gmsysPINVOKE.D3PolylineList_size(swigCPtr);
      return ret;
    }

    public int findIndexOfArray(D3PointList obj) {
      int ret = gmsysPINVOKE.D3PolylineList_findIndexOfArray(swigCPtr, D3PointList.getCPtr(obj));
      return ret;
    }

    private D3PointList getitem(int index) {
      // Unlike Front and Back, the pointer is wrapped without a zero check. The wrapper never owns
      // the element.
      D3PointList ret = new D3PointList(gmsysPINVOKE.D3PolylineList_getitem(swigCPtr, index), false);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, D3PointList val) {
      gmsysPINVOKE.D3PolylineList_setitem(swigCPtr, index, D3PointList.getCPtr(val));
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getTickOnMetaChanged() {
      ulong ret = gmsysPINVOKE.D3PolylineList_getTickOnMetaChanged(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Allocates a new native list and takes ownership of it.
    /// </summary>
    public D3PolylineList() : this(gmsysPINVOKE.new_D3PolylineList(), true) {
    }

  }
}
