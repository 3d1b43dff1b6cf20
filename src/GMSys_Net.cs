namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
///  any.
///	
/// </summary>
public class any : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  public any(IntPtr cPtr, bool cMemoryOwn) {
		    swigCMemOwn = cMemoryOwn;
		    // HandleRef ties this wrapper to the pointer, so the GC keeps the wrapper, and with it
		    // the finalizer, from running during a native call.
		    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(any obj) {
		    // A null wrapper becomes a zero handle. How that is handled is up to each native call.
		    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~any() {
		    Dispose();
	  }

	  public virtual void Dispose() {
		    // The lock keeps Dispose and the finalizer from deleting twice. Clearing swigCMemOwn
		    // before the delete and zeroing the handle afterwards make later calls no-ops.
		    // Wrappers built with cMemoryOwn false only drop the handle.
		    lock(this) {
			      if(swigCPtr.Handle != IntPtr.Zero) {
				        if (swigCMemOwn) {
					          swigCMemOwn = false;
					          gmsysPINVOKE.delete_any(swigCPtr);
				        }
				        swigCPtr = new HandleRef(null, IntPtr.Zero);
			      }
			      // Runs even when the handle was already zero, so a disposed wrapper is never
			      // finalized.
			      GC.SuppressFinalize(this);
		    }
	  }

	  public any() : this(gmsysPINVOKE.new_any(), true) {
	  }

  
}

}
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
///  AutoSaveCacheFileItem.
///	
/// </summary>
public class AutoSaveCacheFileItem : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  public AutoSaveCacheFileItem(IntPtr cPtr, bool cMemoryOwn) {
		    swigCMemOwn = cMemoryOwn;
		    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(AutoSaveCacheFileItem obj) {
		    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~AutoSaveCacheFileItem() {
		    Dispose();
	  }

	  public virtual void Dispose() {
		    lock(this) {
			      if(swigCPtr.Handle != IntPtr.Zero) {
				        if (swigCMemOwn) {
					          swigCMemOwn = false;
					          gmsysPINVOKE.delete_AutoSaveCacheFileItem(swigCPtr);
				        }
				        swigCPtr = new HandleRef(null, IntPtr.Zero);
			      }
			      GC.SuppressFinalize(this);
		    }
	  }

	  public string show_name {
		    set {
			      gmsysPINVOKE.AutoSaveCacheFileItem_show_name_set(swigCPtr, value);
			      // Native errors are recorded as a pending exception and rethrown here after the
			      // call returns. The getter checks the same way before it returns the string.
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
		    } 
		    get {
			      string ret = gmsysPINVOKE.AutoSaveCacheFileItem_show_name_get(swigCPtr);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
			      return ret;
		    } 
	  }

	  public string model_name {
		    set {
			      gmsysPINVOKE.AutoSaveCacheFileItem_model_name_set(swigCPtr, value);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
		    } 
		    get {
			      string ret = gmsysPINVOKE.AutoSaveCacheFileItem_model_name_get(swigCPtr);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
			      return ret;
		    } 
	  }

	  public string lock_name {
		    set {
			      gmsysPINVOKE.AutoSaveCacheFileItem_lock_name_set(swigCPtr, value);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
		    } 
		    get {
			      string ret = gmsysPINVOKE.AutoSaveCacheFileItem_lock_name_get(swigCPtr);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
			      return ret;
		    } 
	  }

	  public string cache_name {
		    set {
			      gmsysPINVOKE.AutoSaveCacheFileItem_cache_name_set(swigCPtr, value);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
		    } 
		    get {
			      string ret = gmsysPINVOKE.AutoSaveCacheFileItem_cache_name_get(swigCPtr);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
			      return ret;
		    } 
	  }

	  public AutoSaveCacheFileItem() : this(gmsysPINVOKE.new_AutoSaveCacheFileItem(), true) {
	  }

  
}

}
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
///  BackdropInfoData.
///	
/// </summary>
public class BackdropInfoData : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  public BackdropInfoData(IntPtr cPtr, bool cMemoryOwn) {
		    swigCMemOwn = cMemoryOwn;
		    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(BackdropInfoData obj) {
		    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~BackdropInfoData() {
		    Dispose();
	  }

	  public virtual void Dispose() {
		    lock(this) {
			      if(swigCPtr.Handle != IntPtr.Zero) {
				        if (swigCMemOwn) {
					          swigCMemOwn = false;
					          gmsysPINVOKE.delete_BackdropInfoData(swigCPtr);
				        }
				        swigCPtr = new HandleRef(null, IntPtr.Zero);
			      }
			      GC.SuppressFinalize(this);
		    }
	  }

	  public string filename {
		    set {
			      gmsysPINVOKE.BackdropInfoData_filename_set(swigCPtr, value);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
		    } 
		    get {
			      string ret = gmsysPINVOKE.BackdropInfoData_filename_get(swigCPtr);
			      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
			      return ret;
		    } 
	  }

	  public DRect image_wcoord {
		    set {
			      // Passes the value's handle to native code; a null value passes a zero handle.
			      gmsysPINVOKE.BackdropInfoData_image_wcoord_set(swigCPtr, DRect.getCPtr(value));
		    } 
		    get {
			      IntPtr cPtr = gmsysPINVOKE.BackdropInfoData_image_wcoord_get(swigCPtr);
			      // Non-owning view of a field inside this object. Disposing it frees nothing, and
			      // setting members through it writes into this BackdropInfoData.
			      DRect ret = (cPtr == IntPtr.Zero) ? null : new DRect(cPtr, false);
			      return ret;
		    } 
	  }

	  public DRect calib_wcoord {
		    set {
			      gmsysPINVOKE.BackdropInfoData_calib_wcoord_set(swigCPtr, DRect.getCPtr(value));
		    } 
		    get {
			      IntPtr cPtr = gmsysPINVOKE.BackdropInfoData_calib_wcoord_get(swigCPtr);
			      DRect ret = (cPtr == IntPtr.Zero) ? null : new DRect(cPtr, false);
			      return ret;
		    } 
	  }

	  public IRect calib_pcoord {
		    set {
			      gmsysPINVOKE.BackdropInfoData_calib_pcoord_set(swigCPtr, IRect.getCPtr(value));
		    } 
		    get {
			      IntPtr cPtr = gmsysPINVOKE.BackdropInfoData_calib_pcoord_get(swigCPtr);
			      IRect ret = (cPtr == IntPtr.Zero) ? null : new IRect(cPtr, false);
			      return ret;
		    } 
	  }

	  public bool enabled {
		    set {
			      gmsysPINVOKE.BackdropInfoData_enabled_set(swigCPtr, value);
		    } 
		    get {
			      bool ret = gmsysPINVOKE.BackdropInfoData_enabled_get(swigCPtr);
			      return ret;
		    } 
	  }

	  public bool calib_1st_entered {
		    set {
			      gmsysPINVOKE.BackdropInfoData_calib_1st_entered_set(swigCPtr, value);
		    } 
		    get {
			      bool ret = gmsysPINVOKE.BackdropInfoData_calib_1st_entered_get(swigCPtr);
			      return ret;
		    } 
	  }

	  public bool calib_2nd_entered {
		    set {
			      gmsysPINVOKE.BackdropInfoData_calib_2nd_entered_set(swigCPtr, value);
		    } 
		    get {
			      bool ret = gmsysPINVOKE.BackdropInfoData_calib_2nd_entered_get(swigCPtr);
			      return ret;
		    } 
	  }

	  public BackdropInfoData() : this(gmsysPINVOKE.new_BackdropInfoData(), true) {
	  }

	  public virtual IResizableImage get_backdrop_image() {
		    IntPtr cPtr = gmsysPINVOKE.BackdropInfoData_get_backdrop_image(swigCPtr);
		    // Non-owning, so disposing the returned image wrapper leaves the image with this
		    // object.
		    IResizableImage ret = (cPtr == IntPtr.Zero) ? null : new IResizableImage(cPtr, false);
		    return ret;
	  }

	  public virtual void set_backdrop_image(IResizableImage image) {
		    gmsysPINVOKE.BackdropInfoData_set_backdrop_image(swigCPtr, IResizableImage.getCPtr(image));
	  }

	  public virtual int loadBackdropImage(IntPtr hwnd, string modeldir, bool interactive_dialog) {
		    int ret = gmsysPINVOKE.BackdropInfoData_loadBackdropImage(swigCPtr, hwnd, modeldir, interactive_dialog);
		    // A native error raised while loading is rethrown here before the int result is
		    // returned.
		    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
		    return ret;
	  }

	  public virtual void setCalibWCoords(DRect wcs) {
		    gmsysPINVOKE.BackdropInfoData_setCalibWCoords(swigCPtr, DRect.getCPtr(wcs));
	  }

	  public virtual void setCalibPCoords(IRect pcs) {
		    gmsysPINVOKE.BackdropInfoData_setCalibPCoords(swigCPtr, IRect.getCPtr(pcs));
	  }

	  public virtual void setBackdropUserCoord(DRect wcs) {
		    gmsysPINVOKE.BackdropInfoData_setBackdropUserCoord(swigCPtr, DRect.getCPtr(wcs));
	  }

	  public virtual void getProperCalibCoords(DRect wcs, IRect pcs) {
		    gmsysPINVOKE.BackdropInfoData_getProperCalibCoords(swigCPtr, DRect.getCPtr(wcs), IRect.getCPtr(pcs));
	  }

  
}

}
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
///  D3Point.
///	
/// </summary>
public class D3Point : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  public D3Point(IntPtr cPtr, bool cMemoryOwn) {
		    swigCMemOwn = cMemoryOwn;
		    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(D3Point obj) {
		    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~D3Point() {
		    Dispose();
	  }

	  public virtual void Dispose() {
		    lock(this) {
			      if(swigCPtr.Handle != IntPtr.Zero) {
				        if (swigCMemOwn) {
					          swigCMemOwn = false;
					          gmsysPINVOKE.delete_D3Point(swigCPtr);
				        }
				        swigCPtr = new HandleRef(null, IntPtr.Zero);
			      }
			      GC.SuppressFinalize(this);
		    }
	  }

	  public double x {
		    set {
			      gmsysPINVOKE.D3Point_x_set(swigCPtr, value);
		    } 
		    get {
			      double ret = gmsysPINVOKE.D3Point_x_get(swigCPtr);
			      return ret;
		    } 
	  }

	  public double y {
		    set {
			      gmsysPINVOKE.D3Point_y_set(swigCPtr, value);
		    } 
		    get {
			      double ret = gmsysPINVOKE.D3Point_y_get(swigCPtr);
			      return ret;
		    } 
	  }

	  public double z {
		    set {
			      gmsysPINVOKE.D3Point_z_set(swigCPtr, value);
		    } 
		    get {
			      double ret = gmsysPINVOKE.D3Point_z_get(swigCPtr);
			      return ret;
		    } 
	  }

	  public D3Point() : this(gmsysPINVOKE.new_D3Point__SWIG_0(), true) {
	  }

	  public D3Point(double a, double b, double c) : this(gmsysPINVOKE.new_D3Point__SWIG_1(a, b, c), true) {
	  }

	  public D3Point(D3Point v) : this(gmsysPINVOKE.new_D3Point__SWIG_2(D3Point.getCPtr(v)), true) {
		    // The native copy is made in the chained constructor. Any error it recorded is raised
		    // only after the owning wrapper exists, so its finalizer still frees what was made.
		    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
	  }

  
}

}
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
///  D3PointList.
///	
/// </summary>
public class D3PointList : IDisposable, IEnumerable<D3Point>
 {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  public D3PointList(IntPtr cPtr, bool cMemoryOwn) {
		    swigCMemOwn = cMemoryOwn;
		    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(D3PointList obj) {
		    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~D3PointList() {
		    Dispose();
	  }

	  public virtual void Dispose() {
		    lock(this) {
			      if(swigCPtr.Handle != IntPtr.Zero) {
				        if (swigCMemOwn) {
					          swigCMemOwn = false;
					          gmsysPINVOKE.delete_D3PointList(swigCPtr);
				        }
				        swigCPtr = new HandleRef(null, IntPtr.Zero);
			      }
			      GC.SuppressFinalize(this);
		    }
	  }

/// <summary>
/// Copy constructor, initializes to the elements on parameter c.
/// </summary>
/// <param name="c">The collection to copy.</param>
public D3PointList(System.Collections.ICollection c) : this() {
  if(c == null)
    throw new ArgumentNullException("c");
  // Each element is cast to D3Point. An element of another type throws InvalidCastException
  // partway through, leaving the earlier elements added.
  foreach(D3Point element in c) {
    this.Add(element);
  }
}


/// <summary>
/// Creates a copy of the collection.
/// </summary>
/// <returns>A new swig collection.</returns>
public D3PointList Clone() {
  // Overload resolution picks the D3PointList constructor, not the ICollection one, so the copy is
  // made natively in one call.
  D3PointList clone = new D3PointList(this);
  return clone;
}

/// <summary>
/// Will always be false for the collection.
/// </summary>
public bool IsFixedSize {
  get {
    return false;
  }
}

/// <summary>
/// Gets a value indicating whether the collection is read-only.
/// </summary>
public bool IsReadOnly { 
   get { 
      return false; 
   } 
}

/// <summary>
/// Gets/sets the element at the given index.
/// </summary>
public D3Point this[int index] { 
   get { 
      return getitem(index); 
   } 
   set { 
      setitem(index, value); 
   } 
}

/// <summary>
/// Gets the element at the given index.
/// </summary>
/// <param name="index">The element's index.</param>
/// <returns>The element at the given index.</returns>
public D3Point getAt(int index) {
  return this[index];
}

/// <summary>
/// Gets the element at the given index.
/// </summary>
/// <param name="index">The element's index.</param>
/// <returns>The element at the given index.</returns>
public D3Point at(int index) {
  return this[index];
}

/// <summary>
/// The tick when the collection was last modified.
/// </summary>
public ulong TickOnMetaChanged {
  get {
    // Read from the native list on every access; nothing is cached here.
    return getTickOnMetaChanged();
  }
}

/// <summary>
/// Resets the collection to a zero state.
/// </summary>
public void eraseall() {
  Clear();
}

/// <summary>
/// Gets/sets the number of elements the collection can hold. You can change this value to change the reserved capacity.
/// </summary>
public int Capacity { 
  get { 
    return (int)capacity(); 
  } 
  set {
    // Any negative value fails here because size is never negative.
    if (value < size()) 
      throw new ArgumentOutOfRangeException("Capacity"); 
    // After the check the value is non-negative, so the cast to uint keeps it unchanged.
    this.reserve((uint)value);
  }  
}

/// <summary>
/// Gets the number of elements actually contained in the collection.
/// </summary>
public int Count {
  get {
    // size() is a uint cast to int.
    return (int)size();
  } 
}

/// <summary>
/// Gets a value indicating whether access to the collection is synchronized (thread-safe).
/// </summary>
public bool IsSynchronized { 
  get { 
    return false; 
  } 
}

/// <summary>
/// Gets the lower bound for the collection.
/// </summary>
public int LowerBound {
  get {
    return lowerbound();
  }
}

/// <summary>
/// Gets the upper bound for the collection.
/// </summary>
public int UpperBound {
  get {
    return upperbound();
  }
}

// Base index is the index for the first/lower bound of the collection.
// User code indexing is one-based, as C++ indexing here is, and passes through unchanged.
private int boundbase(int id) {
  // Adds 1, so boundbase(0) is 1 and boundbase(3) is 4. The enumerator, CopyFrom and CopyTo pass
  // these bound-based values straight to the native item calls, so changing this offset shifts
  // every one of them.
  return id + 1;
}

// Base index is the index for the first/lower bound of the collection.
// User code indexing is one-based, as C++ indexing here is, and passes through unchanged.
private int zerobase(int id) {
  // Inverse of boundbase. MoveNext uses it to turn its bound-based position back into the number
  // of items already visited.
  return id - 1;
}

/// <summary>
/// Gets the collection's lower bound.
/// </summary>
public int lowerbound() {
  return boundbase(0);
}

/// <summary>
/// Gets the "out of bound" value for invalid bound checks.
/// </summary>
public int out_of_bound() {
  // One below lowerbound, so 0 with the base of 1.
  return lowerbound() - 1;
}

/// <summary>
/// Gets the collection's upper bound.
/// </summary>
public int upperbound() {
  // Equals size under the base of 1. Three items give bounds 1..3, and an empty list gives 1..0,
  // so loops from lowerbound to upperbound run zero times.
  return boundbase((int)size()) - 1;
}

/// <summary>
/// Appends the element to the collection.
/// </summary>
/// <param name="v">The element to append to the collection.</param>
public void append(D3Point v) {
  Add(v);
}

/// <summary>
/// Sets the element's value.
/// </summary>
/// <param name="index">The index position of the element to be set.</param>
/// <param name="v">The element's new value.</param>
public void setAt(int index, D3Point v) {
  this[index] = v;
}


/// <summary>
/// Copies the collection.
/// </summary>
/// <param name="source">The collection to copy.</param>
public void CopyFrom(D3PointList source) {
  if (source == null)
    throw new ArgumentNullException("source");
  // The target is cleared before source is read, so afterwards it holds source's elements in
  // order.
  eraseall();
  int sourceLB = source.lowerbound();
  int sourceUB = source.upperbound();
  for (int i = sourceLB; i <= sourceUB; i++)
    Add(source.getitemcopy(i));
}


// IEnumerable and Array methods.
/// <summary>
/// Copies all the elements of the current collection to the specified one-dimensional System.Array.
/// </summary>
/// <param name="array">The target array.</param>
public void CopyTo(D3Point[] array) {
  // Starts at lowerbound(), not 0, because the four-argument CopyTo takes a bound-based source
  // index.
  CopyTo(this.lowerbound(), array, 0, this.Count);
}

/// <summary>
/// Copies all the elements of the current collection to the specified one-dimensional System.Array starting at the specified destination array index.
/// </summary>
/// <param name="array">The target array.</param>
/// <param name="arrayIndex">The zero-based index in target which should be start destination point.</param>
public void CopyTo(D3Point[] array, int arrayIndex) {
  CopyTo(this.lowerbound(), array, arrayIndex, this.Count);
}

/// <summary>
/// Copies the current collection to the specified one-dimensional System.Array starting at the specified source, target array and index, and number of elements to copy.
/// </summary>
/// <param name="index">The source index.</param>
/// <param name="array">The target array.</param>
/// <param name="arrayIndex">The zero-based index in target which should be start destination point.</param>
/// <param name="count">The number of items to copy.</param>
public void CopyTo(int index, D3Point[] array, int arrayIndex, int count) {
  if (array == null)
    throw new ArgumentNullException("array");
  if (index < this.lowerbound())
    throw new ArgumentOutOfRangeException("index", "Value is less than lowerbound");
  if (arrayIndex < 0)
    throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
  if (count < 0)
    throw new ArgumentOutOfRangeException("count", "Value is less than zero");
  if (array.Rank > 1) 
    throw new ArgumentException("Multi dimensional array.", "array");
  // index is bound-based. With 3 items, index 1 and count 3 reach 1+3-1 = 3, the upper bound, and
  // pass; count 4 fails. The array must also have count slots from arrayIndex onward.
  if(index + count - 1 > this.upperbound() || arrayIndex + count > array.Length)
    throw new ArgumentException("Number of elements to copy is too large.");
  // Each slot receives an owned copy, so the array's points are not tied to the list's storage.
  for (int i = 0; i < count; i++)
    array.SetValue(getitemcopy(index + i), arrayIndex + i);
}

/// <summary>
/// Gets an enumerator for the collection.
/// </summary>
/// <returns>An IEnumerator for the collection.</returns>
  IEnumerator<D3Point> IEnumerable<D3Point>.GetEnumerator() {
    return new D3PointListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new D3PointListEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Gets an enumerator for the collection.
  /// </summary>
  /// <returns>An D3PointListEnumerator for the collection.</returns>
  public D3PointListEnumerator GetEnumerator() {
    return new D3PointListEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Provides a type-safe enumerator for the collection that enables you to perform a simple iteration over it using foreach.
  /// </summary>
  public sealed class D3PointListEnumerator : IEnumerator<D3Point>, IDisposable, IEnumerator
  {
    private D3PointList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    /// <summary>
    /// Initializes a new instance of the D3PointListEnumerator class.
    /// </summary>
    /// <param name="collection">The collection to enumerate.</param>
    public D3PointListEnumerator(D3PointList collection) {
      collectionRef = collection;
      // Starts one below LowerBound, which is 0 with the base of 1, so the first MoveNext lands on
      // the first element.
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // Snapshot of the count. MoveNext and Reset compare against it, so only a change in size is
      // seen; setitem keeps the size and goes unnoticed.
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Gets the current element at the enumerator position.
    /// </summary>
    public D3Point Current {
      get {
        if (currentIndex < collectionRef.LowerBound) 
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.UpperBound) 
          throw new System.InvalidOperationException("Enumeration finished.");
        // currentObject is cleared by every MoveNext that returns false, whether the end was
        // reached or the size changed, so Current throws here rather than return an earlier
        // element.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (D3Point)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances the enumerator to the next element in the collection.
    /// </summary>
    /// <returns>True if the enumerator was successfully advanced to the next element; False if the enumerator has passed the end of the collection.</returns>
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while fewer than size items have been visited and the count still equals the
      // one taken at construction. With 3 items, currentIndex goes 0, 1, 2, 3; the fourth call
      // sees zerobase(3)+1 = 3, which is not less than 3, and returns false. An Add or RemoveAt
      // between calls changes size and also ends enumeration.
      bool moveOkay = collectionRef.zerobase(currentIndex) + 1 < size && size == currentSize;
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so the element is a non-owning wrapper over the list's own
        // storage, not a copy.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first element in the collection. If the number of elements has changed, this method throws an InvalidOperationException.
    /// </summary>
    public void Reset() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
      // Position and currentObject are cleared before this check, so the enumerator is rewound
      // even when it throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets the enumerator position.
    /// </summary>
    public void Dispose() {
      currentIndex = collectionRef.LowerBound - 1;
      currentObject = null;
    }
  }

/// <summary>
/// Clears the collection.
/// </summary>
  public void Clear() {
    gmsysPINVOKE.D3PointList_Clear(swigCPtr);
  }

/// <summary>
/// Appends the element to the collection.
/// </summary>
  public void Add(D3Point x) {
    gmsysPINVOKE.D3PointList_Add(swigCPtr, D3Point.getCPtr(x));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the first element in the list.
/// </summary>
  public D3Point Front() {
    // Non-owning wrapper over the first element in native storage, like getitem.
    D3Point ret = new D3Point(gmsysPINVOKE.D3PointList_Front(swigCPtr), false);
    return ret;
  }

/// <summary>
/// Gets the last element in the list.
/// </summary>
  public D3Point Back() {
    D3Point ret = new D3Point(gmsysPINVOKE.D3PointList_Back(swigCPtr), false);
    return ret;
  }

/// <summary>
/// Gets the number of elements contained in the collection.
/// </summary>
  public uint size() {
    uint ret = gmsysPINVOKE.D3PointList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = gmsysPINVOKE.D3PointList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    gmsysPINVOKE.D3PointList_reserve(swigCPtr, n);
  }

  public D3PointList() : this(gmsysPINVOKE.new_D3PointList__SWIG_0(), true) {
  }

  public D3PointList(D3PointList other) : this(gmsysPINVOKE.new_D3PointList__SWIG_1(D3PointList.getCPtr(other)), true) {
    // Same order as the D3Point copy constructor: the owning wrapper exists before a pending error
    // is rethrown.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public D3PointList(int capacity) : this(gmsysPINVOKE.new_D3PointList__SWIG_2(capacity), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  private D3Point getitemcopy(int index) {
    // cMemoryOwn is true. The copy is deleted when this wrapper is disposed or finalized,
    // independently of the list.
    D3Point ret = new D3Point(gmsysPINVOKE.D3PointList_getitemcopy(swigCPtr, index), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private D3Point getitem(int index) {
    // cMemoryOwn is false. The wrapper points into the list's native storage, its Dispose never
    // deletes that element, and writes to x, y or z change the list itself.
    D3Point ret = new D3Point(gmsysPINVOKE.D3PointList_getitem(swigCPtr, index), false);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, D3Point val) {
    gmsysPINVOKE.D3PointList_setitem(swigCPtr, index, D3Point.getCPtr(val));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getTickOnMetaChanged() {
    ulong ret = gmsysPINVOKE.D3PointList_getTickOnMetaChanged(swigCPtr);
    return ret;
  }

  public void AddRange(D3PointList values) {
    gmsysPINVOKE.D3PointList_AddRange(swigCPtr, D3PointList.getCPtr(values));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public D3PointList GetRange(int index1, int count) {
    IntPtr cPtr = gmsysPINVOKE.D3PointList_GetRange(swigCPtr, index1, count);
    // Owning wrapper: the returned list is a new native object freed on Dispose, and a zero
    // pointer gives null. It is created before the pending-exception check, so if that check
    // throws, the finalizer still frees it.
    D3PointList ret = (cPtr == IntPtr.Zero) ? null : new D3PointList(cPtr, true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index1, D3Point x) {
    gmsysPINVOKE.D3PointList_Insert(swigCPtr, index1, D3Point.getCPtr(x));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index1, D3PointList values) {
    gmsysPINVOKE.D3PointList_InsertRange(swigCPtr, index1, D3PointList.getCPtr(values));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index1) {
    gmsysPINVOKE.D3PointList_RemoveAt(swigCPtr, index1);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index1, int count) {
    gmsysPINVOKE.D3PointList_RemoveRange(swigCPtr, index1, count);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public static D3PointList Repeat(D3Point value, int count) {
    IntPtr cPtr = gmsysPINVOKE.D3PointList_Repeat(D3Point.getCPtr(value), count);
    // Same ownership and null rule as GetRange.
    D3PointList ret = (cPtr == IntPtr.Zero) ? null : new D3PointList(cPtr, true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    gmsysPINVOKE.D3PointList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index1, int count) {
    gmsysPINVOKE.D3PointList_Reverse__SWIG_1(swigCPtr, index1, count);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index1, D3PointList values) {
    gmsysPINVOKE.D3PointList_SetRange(swigCPtr, index1, D3PointList.getCPtr(values));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  
}

}
