/*
 * Presents a native list of doubles as a .NET IList<double> and forwards storage, search and range
 * operations to gmsysPINVOKE functions by handle. Calls that take indices or other lists check
 * SWIGPendingException afterwards to raise native errors as managed exceptions. Simple queries
 * such as Contains, IndexOf and Remove do not. CopyFrom, CopyTo and the nested enumerator address
 * elements through the bound scheme, LowerBound 1 to UpperBound equal to Count. Lists returned by
 * GetRange and Repeat own their native memory, as do lists made by every public constructor except
 * the pointer-adopting one.
 */
namespace Ixritra.GMSys.SWIG {
  using Ixritra.GXNet;
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

  public class DoubleList : IDisposable, IList<double> {
    /// <summary>
    /// Native list pointer. It is held in a HandleRef so this wrapper stays reachable during native
    /// calls, and it becomes a zero handle after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Whether Dispose must delete the native list. It is cleared before deletion so the list is
    /// deleted at most once.
    /// </summary>
    protected bool swigCMemOwn;

    public DoubleList(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DoubleList obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DoubleList() {
      Dispose();
    }

    public virtual void Dispose() {
      // Locked so that two concurrent Dispose calls cannot both delete the native list.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            gmsysPINVOKE.delete_DoubleList(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Starts from an empty owned list and appends each element. foreach unboxes each element to
    /// double, so an element that is not a boxed double, such as a boxed int, throws
    /// InvalidCastException. A null collection throws ArgumentNullException.
    /// </summary>
    public DoubleList(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (double element in c) {
        this.Add(element);
      }
    }

    public DoubleList Clone() {
      // The copy comes from the native copy constructor and is owned by the new wrapper.
      DoubleList clone = new DoubleList(this);
      return clone;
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

    public double this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public double getAt(int index) {
      return this[index];
    }

    public double at(int index) {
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

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Capacity cannot drop below Count: with 5 elements, setting Capacity to 3 throws before
        // reserve runs. Passing this check also means the value is non-negative, so the uint cast
        // keeps it unchanged.
        if (value < this.Count)
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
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
      // With 4 elements this is boundbase(4) - 1 = 4, so the valid bound indices are 1..4. An
      // empty list gives 0, below lowerbound.
      return boundbase((int)size()) - 1;
    }

    public void append(double v) {
      Add(v);
    }

    public void setAt(int index, double v) {
      this[index] = v;
    }

    public void CopyFrom(DoubleList source) {
      if (source == null)
        throw new ArgumentNullException("source");

      // This list is emptied before source is read.
      eraseall();
      int index = source.lowerbound();
      int upper = source.upperbound();

      // Inclusive loop over the source's bound range. With 3 elements it appends getitemcopy(1),
      // getitemcopy(2) and getitemcopy(3).
      for (int i = index; i <= upper; ++i) {
        Add(source.getitemcopy(i));
      }
    }

    public void CopyTo(double[] array) {
      // Copies all Count elements, starting at bound index lowerbound(), into the array from
      // position 0.
      CopyTo(lowerbound(), array, 0, this.Count);
    }

    public void CopyTo(double[] array, int arrayIndex) {
      CopyTo(lowerbound(), array, arrayIndex, this.Count);
    }

    // Type-safe CopyTo method
    public void CopyTo(int index, double[] array, int arrayIndex, int count) {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < lowerbound())
        throw new ArgumentOutOfRangeException("index", "Value is less than lowerbound");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // The last bound index read is index + count - 1. For Count 4, index 1 and count 4 give 4,
      // equal to upperbound, so the copy passes, while index 2 and count 4 give 5 and throw. On
      // the array side, arrayIndex + count must not exceed Length.
      if (index+count-1 > upperbound() || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // SetValue boxes each double. Element index + i lands at arrayIndex + i.
      for (int i=0; i<count; ++i)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<double> System.Collections.Generic.IEnumerable<double>.GetEnumerator() {
        return new DoubleListEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new DoubleListEnumerator(this);
    }

    public DoubleListEnumerator GetEnumerator() {
        return new DoubleListEnumerator(this);
    }

    public sealed class DoubleListEnumerator : System.Collections.Generic.IEnumerator<double> {
        private DoubleList collectionRef;
        /// <summary>
        /// Position last moved to. It starts at LowerBound - 1, which is 0.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Boxed copy of the element last read, or null when not positioned on one.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count captured at construction and compared on each MoveNext and Reset.
        /// </summary>
        private int currentSize;

        public DoubleListEnumerator(DoubleList collection) {
            collectionRef = collection;
            currentIndex = collectionRef.LowerBound - 1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public double Current {
            get {
                // Checked in order: not yet started, past the end, then a null element left by a
                // failed MoveNext.
                if (currentIndex < collectionRef.LowerBound)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > collectionRef.UpperBound)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                // Unboxes the stored copy, so the value returned does not follow later edits to
                // the list.
                return (double)currentObject;
            }
        }

        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        // Type-safe iterator MoveNext
        public bool MoveNext() {
            int size_ = collectionRef.Count;
            // zerobase(i) + 1 equals i. For Count 2, moves from i = 0 and 1 read this[1] and
            // this[2], and the move from i = 2 fails. A Count different from currentSize also
            // fails.
            bool moveOkay = collectionRef.zerobase(currentIndex) + 1 < size_ && size_ == currentSize;

            if ( moveOkay )  {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            } else {
                // With the element cleared, Current throws "Collection modified." while the index
                // is still in range.
                currentObject = null;
            }
            return moveOkay;
        }

        // Type-safe iterator Reset
        public void Reset() {
            // Rewinds before checking the size, so the position is reset even when the check
            // throws.
            currentIndex = collectionRef.LowerBound - 1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        public void Dispose () {
            // Rewinds like Reset but without the size check.
            currentIndex = collectionRef.LowerBound - 1;
            currentObject = null;    
        }
    }

    public void Clear() {
      gmsysPINVOKE.DoubleList_Clear(swigCPtr);
    }


    public void Add(double x) {
      gmsysPINVOKE.DoubleList_Add(swigCPtr, x);
    }


    public double Front() {
      double ret = gmsysPINVOKE.DoubleList_Front(swigCPtr);
      return ret;
    }


    public double Back() {
      double ret = gmsysPINVOKE.DoubleList_Back(swigCPtr);
      return ret;
    }


    public uint size() {
      uint ret = gmsysPINVOKE.DoubleList_size(swigCPtr);
      return ret;
    }


    /// <summary>
    /// Private. The Capacity property reads it and casts it to int.
    /// </summary>
    private uint capacity() {
      uint ret = gmsysPINVOKE.DoubleList_capacity(swigCPtr);
      return ret;
    }


    /// <summary>
    /// Only called from the Capacity setter, after the value has been checked against Count.
    /// </summary>
    private void reserve(uint n) {
      gmsysPINVOKE.DoubleList_reserve(swigCPtr, n);
    }

    /// <summary>
    /// Allocates an empty native list and owns it.
    /// </summary>
    public DoubleList() : this(gmsysPINVOKE.new_DoubleList__SWIG_0(), true) {
    }


    public DoubleList(DoubleList other) : this(gmsysPINVOKE.new_DoubleList__SWIG_1(DoubleList.getCPtr(other)), true) {
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Any error the native constructor records for capacity is rethrown here.
    /// </summary>
    public DoubleList(int capacity) : this(gmsysPINVOKE.new_DoubleList__SWIG_2(capacity), true) {
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Used by CopyFrom and CopyTo. The indexer reads through getitem instead.
    /// </summary>
    private double getitemcopy(int index) {
      double ret = gmsysPINVOKE.DoubleList_getitemcopy(swigCPtr, index);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private double getitem(int index) {
      double ret = gmsysPINVOKE.DoubleList_getitem(swigCPtr, index);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, double val) {
      gmsysPINVOKE.DoubleList_setitem(swigCPtr, index, val);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getTickOnMetaChanged() {
      ulong ret = gmsysPINVOKE.DoubleList_getTickOnMetaChanged(swigCPtr);
      return ret;
    }


    public void AddRange(DoubleList values) {
      // A null values list is sent as a zero handle. Native errors are rethrown here.
      gmsysPINVOKE.DoubleList_AddRange(swigCPtr, DoubleList.getCPtr(values));
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public DoubleList GetRange(int index1, int count) {
      IntPtr cPtr = gmsysPINVOKE.DoubleList_GetRange(swigCPtr, index1, count);
      // A zero pointer becomes null. Otherwise the new wrapper owns its native list (true) and
      // deletes it on Dispose. The wrapper is built before the pending-exception check.
      DoubleList ret = (cPtr == IntPtr.Zero) ? null : new DoubleList(cPtr, true);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public void Insert(int index1, double x) {
      gmsysPINVOKE.DoubleList_Insert(swigCPtr, index1, x);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public void InsertRange(int index1, DoubleList values) {
      gmsysPINVOKE.DoubleList_InsertRange(swigCPtr, index1, DoubleList.getCPtr(values));
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public void RemoveAt(int index1) {
      gmsysPINVOKE.DoubleList_RemoveAt(swigCPtr, index1);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public void RemoveRange(int index1, int count) {
      gmsysPINVOKE.DoubleList_RemoveRange(swigCPtr, index1, count);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public static DoubleList Repeat(double value, int count) {
      IntPtr cPtr = gmsysPINVOKE.DoubleList_Repeat(value, count);
      // Static, so no existing list is involved. Ownership of the result and the handling of a
      // zero pointer match GetRange.
      DoubleList ret = (cPtr == IntPtr.Zero) ? null : new DoubleList(cPtr, true);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public void Reverse() {
      // Whole-list form. Unlike the ranged overload, it has no pending-exception check.
      gmsysPINVOKE.DoubleList_Reverse__SWIG_0(swigCPtr);
    }


    public void Reverse(int index1, int count) {
      gmsysPINVOKE.DoubleList_Reverse__SWIG_1(swigCPtr, index1, count);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public void SetRange(int index1, DoubleList values) {
      gmsysPINVOKE.DoubleList_SetRange(swigCPtr, index1, DoubleList.getCPtr(values));
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }


    public bool Contains(double value) {
      bool ret = gmsysPINVOKE.DoubleList_Contains(swigCPtr, value);
      return ret;
    }


    public int IndexOf(double value) {
      int ret = gmsysPINVOKE.DoubleList_IndexOf(swigCPtr, value);
      return ret;
    }


    public int LastIndexOf(double value) {
      int ret = gmsysPINVOKE.DoubleList_LastIndexOf(swigCPtr, value);
      return ret;
    }


    public bool Remove(double value) {
      // The result comes straight from native code, and no pending-exception check follows.
      bool ret = gmsysPINVOKE.DoubleList_Remove(swigCPtr, value);
      return ret;
    }

  }
}
