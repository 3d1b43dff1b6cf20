/*
 * Exposes a native list of strings as a managed IList<string>; storage and most operations are
 * gmsysPINVOKE calls on swigCPtr. The managed side adds bounds helpers that number elements from
 * lowerbound, which is 1, to upperbound, which equals size(). CopyFrom, CopyTo and the enumerator
 * all walk that range through the indexer or getitemcopy. The enumerator records Count when
 * created and stops, or throws on Reset, once the size differs. Creating constructors, GetRange
 * and Repeat produce owning wrappers.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StringArray : IDisposable, IList<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StringArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StringArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_StringArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty native list through this(), then appends item by item. The foreach casts
  /// each item to string, so a non-string element throws InvalidCastException partway through, with
  /// the earlier items already added.
  /// </summary>
  public StringArray(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
      this.Add(element);
    }
  }

// StringArray Clone ()
  public StringArray Clone () {
    // Clone goes through the native copy constructor rather than copying item by item.
    StringArray res = new StringArray(this);
    return res;
  }

  public bool IsFixedSize { get { return false; } }

  public bool IsReadOnly { get { return false; } }

  public string this[int index]  {
    get {
      // The index goes to the native getitem unchanged; the managed helpers use the range
      // lowerbound to upperbound, for example 1 to 3 for three elements.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

// string getAt (int index)
  public string getAt (int index) {
return this[index];
  }

// string at (int index)
  public string at (int index) {
return this[index];
  }

// void setAt (int index, string v)
  public void setAt (int index, string v) {
this[index] = v;
  }

// UInt64 TickOnMetaChanged  { get; }
 public UInt64 TickOnMetaChanged  {
    get {
      return getTickOnMetaChanged();
    } 
  }

// void eraseall ()
  public void eraseall () {
this.Clear();
  }

// int Capacity  { get; set; }
 public int Capacity  {
    get {
      return (int)this.capacity();
    } 
    set {
  // Shrinking below the current size is refused. The int is compared with a uint as long, so any
  // negative value is below size and throws before the cast to uint; for example -1 against size 0
  // throws.
  if (value < this.size())
    throw new ArgumentOutOfRangeException("Capacity");
  this.reserve((uint)value);
    } 
  }

// int Count  { get; }
 public int Count  {
    get {
      // size() is unsigned and is cast to int for the IList contract.
      return (int)this.size();
    } 
  }

// bool IsSynchronized  { get; }
 public bool IsSynchronized  {
    get {
    return false;
    } 
  }

// int LowerBound  { get; }
 public int LowerBound  {
    get {
      return lowerbound();
    } 
  }

// int UpperBound  { get; }
 public int UpperBound  {
    get {
      return upperbound();
    } 
  }

// int boundbase (int id)
  private int boundbase (int id) {
// boundbase and zerobase shift an index by one in opposite directions; boundbase(0) is 1, which
// makes lowerbound() 1.
return id + 1;
  }

// int zerobase (int id)
  private int zerobase (int id) {
return id - 1;
  }

// int lowerbound ()
  public int lowerbound () {
return boundbase(0);
  }

// int out_of_bound ()
  public int out_of_bound () {
// Evaluates to 0, the index just below the first element.
return lowerbound() - 1;
  }

// int upperbound ()
  public int upperbound () {
// For size 3 this gives boundbase(3) - 1 = 3. For an empty list it gives 0, which is below
// lowerbound, so loops from lowerbound to upperbound run zero times.
return boundbase((int)size()) - 1;
  }

// void append (string v)
  public void append (string v) {
this.Add(v);
  }

// void CopyFrom (StringArray source)
  public void CopyFrom (StringArray source) {
   if (source == null)
    throw new ArgumentNullException("source");
  // The target is emptied first; then each source element from its lowerbound to its upperbound is
  // read with getitemcopy and appended.
  this.eraseall();
  for (int i = source.lowerbound(); i <= source.upperbound(); i++) {
    this.Add(source.getitemcopy(i));
  }
  }

// void CopyTo (string[] array)
  public void CopyTo (string[] array) {
// Copies all Count elements, starting at lowerbound, into array from position 0.
this.CopyTo(this.lowerbound(), array, 0, this.Count);
  }

// void CopyTo (string[] array, int arrayIndex)
  public void CopyTo (string[] array, int arrayIndex) {
this.CopyTo(this.lowerbound(), array, arrayIndex, this.Count);
  }

// void CopyTo (int index, string[] array, int arrayIndex, int count)
  public void CopyTo (int index, string[] array, int arrayIndex, int count) {
   if (array == null)
    throw new ArgumentNullException("array");
  // index uses the list's numbering and must be at least lowerbound (1); arrayIndex is an ordinary
  // zero-based array position.
  if (index < this.lowerbound())
    throw new ArgumentOutOfRangeException("index", "Value is less than lowerbound");
  if (arrayIndex < 0)
    throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
  if (count < 0)
    throw new ArgumentOutOfRangeException("count", "Value is less than zero");
  if (array.Rank > 1)
    throw new ArgumentException("Multi dimensional array.", "array");
  // With 3 elements, index 1 and count 3, the last read is 1 + 3 - 1 = 3, equal to upperbound, so
  // the copy passes; count 4 reaches 4 and throws. The array also needs room for arrayIndex +
  // count slots.
  if (index+count-1 > this.upperbound() || arrayIndex+count > array.Length)
    throw new ArgumentException("Number of elements to copy is too large.");
  for (int i = 0; i < count; i++)
    array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }


  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringArrayEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach over a StringArray use it directly,
  /// without going through the interface.
  /// </summary>
  public StringArrayEnumerator GetEnumerator() {
    return new StringArrayEnumerator(this);
  }
  
  public sealed class StringArrayEnumerator :  IEnumerator<string> 
  {
    private StringArray	collectionRef;
    /// <summary>
    /// Uses the list's numbering and starts at LowerBound - 1, which is 0, before the first
    /// element.
    /// </summary>
    private int			currentIndex;
    /// <summary>
    /// Holds the element read by the last successful MoveNext, and null otherwise.
    /// </summary>
    private object		currentObject;
    /// <summary>
    /// Count captured at creation; MoveNext and Reset compare against it to detect a change in
    /// size.
    /// </summary>
    private int			currentSize;

    public StringArrayEnumerator(StringArray collection) {
      collectionRef = collection;
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    
    // Type-safe iterator Current
    public string Current {
      get {
        // Before the first MoveNext the index is 0, below LowerBound, so Current throws.
        if (currentIndex < collectionRef.LowerBound)
          throw new System.InvalidOperationException("Enumeration not started.");
  
        if (currentIndex > collectionRef.UpperBound)
          throw new System.InvalidOperationException("Enumeration finished.");
  
        // A MoveNext that returns false clears the stored object, so Current throws here instead
        // of returning a stale element.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
  
        return (string)currentObject;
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
  
      // zerobase(currentIndex) + 1 equals currentIndex, so a move is allowed while currentIndex <
      // size and the size is unchanged. With 3 elements the index goes 0 to 1, 1 to 2 and 2 to 3;
      // the fourth call fails with the index left at 3.
      bool moveOkay = (collectionRef.zerobase(currentIndex) + 1 < size)  &&  (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is read through the indexer at the new index, which runs from 1 to size.
        currentObject = collectionRef[currentIndex];
      } else
        currentObject = null;

      return moveOkay;
    }
  
    public void Reset() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // The position is rewound first, then a changed size is reported by throwing.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      // Disposing only rewinds the position; the list itself is untouched.
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
    }
  }

// void Clear ()
  public void Clear() {
    gmsysPINVOKE.StringArray_Clear(swigCPtr);
  }

// void Add (string x)
  public void Add(string x) {
    gmsysPINVOKE.StringArray_Add(swigCPtr, x);
    // Like the other list-changing calls, Add rethrows any exception recorded by the native call
    // before returning.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// string Front ()
  public string Front() {
    string ret = gmsysPINVOKE.StringArray_Front(swigCPtr);
    return ret;
  }

// string Back ()
  public string Back() {
    string ret = gmsysPINVOKE.StringArray_Back(swigCPtr);
    return ret;
  }

// uint size ()
  public uint size() {
    uint ret = gmsysPINVOKE.StringArray_size(swigCPtr);
    return ret;
  }

// uint capacity ()
  private uint capacity() {
    uint ret = gmsysPINVOKE.StringArray_capacity(swigCPtr);
    return ret;
  }

// void reserve (uint n)
  private void reserve(uint n) {
    // Private; it is reached only through the Capacity setter, after the size check there.
    gmsysPINVOKE.StringArray_reserve(swigCPtr, n);
  }

// StringArray ()
  public StringArray() : this(gmsysPINVOKE.new_StringArray__SWIG_0(), true) {
  }

// StringArray (StringArray other)
  public StringArray(StringArray other) : this(gmsysPINVOKE.new_StringArray__SWIG_1(StringArray.getCPtr(other)), true) {
    // A null other is sent as a zero handle; any native exception is rethrown after the wrapper
    // exists.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// StringArray (int capacity)
  public StringArray(int capacity) : this(gmsysPINVOKE.new_StringArray__SWIG_2(capacity), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// string getitemcopy (int index)
  private string getitemcopy(int index) {
    // CopyFrom and CopyTo read through this method, while the indexer uses getitem; both pass the
    // index unchanged to separate native entry points.
    string ret = gmsysPINVOKE.StringArray_getitemcopy(swigCPtr, index);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// string getitem (int index)
  private string getitem(int index) {
    string ret = gmsysPINVOKE.StringArray_getitem(swigCPtr, index);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// void setitem (int index, string val)
  private void setitem(int index, string val) {
    gmsysPINVOKE.StringArray_setitem(swigCPtr, index, val);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// UInt64 getTickOnMetaChanged ()
  public UInt64 getTickOnMetaChanged() {
    UInt64 ret = gmsysPINVOKE.StringArray_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

// void AddRange (StringArray values)
  public void AddRange(StringArray values) {
    gmsysPINVOKE.StringArray_AddRange(swigCPtr, StringArray.getCPtr(values));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// StringArray GetRange (int index1, int count)
  public StringArray GetRange(int index1, int count) {
    IntPtr cPtr = gmsysPINVOKE.StringArray_GetRange(swigCPtr, index1, count);
    // A zero native pointer gives null; otherwise the returned wrapper owns the new list. The
    // wrapper is built before the pending-exception check, so when that check throws, the
    // finalizer is left to delete the owned list.
    StringArray ret = (cPtr == IntPtr.Zero) ? null : new StringArray(cPtr, true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// void Insert (int index1, string x)
  public void Insert(int index1, string x) {
    gmsysPINVOKE.StringArray_Insert(swigCPtr, index1, x);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// void InsertRange (int index1, StringArray values)
  public void InsertRange(int index1, StringArray values) {
    gmsysPINVOKE.StringArray_InsertRange(swigCPtr, index1, StringArray.getCPtr(values));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// void RemoveAt (int index1)
  public void RemoveAt(int index1) {
    gmsysPINVOKE.StringArray_RemoveAt(swigCPtr, index1);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// void RemoveRange (int index1, int count)
  public void RemoveRange(int index1, int count) {
    gmsysPINVOKE.StringArray_RemoveRange(swigCPtr, index1, count);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// StringArray Repeat (string value, int count)
  public static StringArray Repeat(string value, int count) {
    IntPtr cPtr = gmsysPINVOKE.StringArray_Repeat(value, count);
    // Static, so no list handle is sent; the result is wrapped and checked as in GetRange.
    StringArray ret = (cPtr == IntPtr.Zero) ? null : new StringArray(cPtr, true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// void Reverse ()
  public void Reverse() {
    gmsysPINVOKE.StringArray_Reverse__SWIG_0(swigCPtr);
  }

// void Reverse (int index1, int count)
  public void Reverse(int index1, int count) {
    gmsysPINVOKE.StringArray_Reverse__SWIG_1(swigCPtr, index1, count);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// void SetRange (int index1, StringArray values)
  public void SetRange(int index1, StringArray values) {
    gmsysPINVOKE.StringArray_SetRange(swigCPtr, index1, StringArray.getCPtr(values));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

// bool Contains (string value)
  public bool Contains(string value) {
    bool ret = gmsysPINVOKE.StringArray_Contains(swigCPtr, value);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// int IndexOf (string value)
  public int IndexOf(string value) {
    // The index is returned as the native call gives it, with no shift into the lowerbound
    // numbering.
    int ret = gmsysPINVOKE.StringArray_IndexOf(swigCPtr, value);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// int LastIndexOf (string value)
  public int LastIndexOf(string value) {
    int ret = gmsysPINVOKE.StringArray_LastIndexOf(swigCPtr, value);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// bool Remove (string value)
  public bool Remove(string value) {
    bool ret = gmsysPINVOKE.StringArray_Remove(swigCPtr, value);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
