/*
 * Wraps a native colour object behind a managed handle, so all colour state lives on the native
 * side. Each property and method passes swigCPtr to a gmsysPINVOKE entry point and returns that
 * call's result as is. Constructors either adopt a pointer the caller gives or create a new native
 * object and own it. Dispose, called directly or from the finalizer, deletes the native object
 * only when this wrapper owns it, then zeroes the handle, so later calls pass a null pointer.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class NGColor : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected while a
  /// native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; a wrapper built around a borrowed pointer
  /// gets false, and Dispose then only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public NGColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NGColor obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NGColor() {
    // The finalizer runs the same Dispose, so an owned native object is freed even when the caller
    // never disposes.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed after it, so a
          // repeated Dispose, whether from the finalizer or another thread waiting on the lock,
          // finds a zero handle and deletes nothing.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_NGColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After Dispose the finalizer has nothing left to do, so it is skipped.
      GC.SuppressFinalize(this);
    }
  }

  public byte red {
    get {
      byte ret = gmsysPINVOKE.NGColor_red_get(swigCPtr);
      return ret;
    } 
    set {
      gmsysPINVOKE.NGColor_red_set(swigCPtr, value);
    } 
  }

  public byte green {
    get {
      byte ret = gmsysPINVOKE.NGColor_green_get(swigCPtr);
      return ret;
    } 
    set {
      gmsysPINVOKE.NGColor_green_set(swigCPtr, value);
    } 
  }

  public byte blue {
    get {
      byte ret = gmsysPINVOKE.NGColor_blue_get(swigCPtr);
      return ret;
    } 
    set {
      gmsysPINVOKE.NGColor_blue_set(swigCPtr, value);
    } 
  }

  public uint id() {
    uint ret = gmsysPINVOKE.NGColor_id(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each overload calls its own native entry point; the shorter ones leave out pal and nm instead
  /// of passing defaults from managed code.
  /// </summary>
  public void set_color(uint r, uint g, uint b, uint pal, string nm) {
    gmsysPINVOKE.NGColor_set_color__SWIG_0(swigCPtr, r, g, b, pal, nm);
  }

  public void set_color(uint r, uint g, uint b, uint pal) {
    gmsysPINVOKE.NGColor_set_color__SWIG_1(swigCPtr, r, g, b, pal);
  }

  public void set_color(uint r, uint g, uint b) {
    gmsysPINVOKE.NGColor_set_color__SWIG_2(swigCPtr, r, g, b);
  }

  /// <summary>
  /// Every creating constructor passes true, so this wrapper owns the new native object and deletes
  /// it on Dispose.
  /// </summary>
  public NGColor() : this(gmsysPINVOKE.new_NGColor__SWIG_0(), true) {
  }

  public NGColor(uint r, uint g, uint b, string nm) : this(gmsysPINVOKE.new_NGColor__SWIG_1(r, g, b, nm), true) {
  }

  public NGColor(uint r, uint g, uint b) : this(gmsysPINVOKE.new_NGColor__SWIG_2(r, g, b), true) {
  }

  public NGColor(NGColor c, string nm) : this(gmsysPINVOKE.new_NGColor__SWIG_3(NGColor.getCPtr(c), nm), true) {
    // The copy is made natively from c's handle, which is zero when c is null; any exception
    // recorded by that call is rethrown once the wrapper exists.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public NGColor(NGColor c) : this(gmsysPINVOKE.new_NGColor__SWIG_4(NGColor.getCPtr(c)), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public NGColor(uint val, string nm) : this(gmsysPINVOKE.new_NGColor__SWIG_5(val, nm), true) {
  }

  public NGColor(uint val) : this(gmsysPINVOKE.new_NGColor__SWIG_6(val), true) {
  }

  public string name() {
    string ret = gmsysPINVOKE.NGColor_name(swigCPtr);
    return ret;
  }

  public void set_name(string n) {
    gmsysPINVOKE.NGColor_set_name(swigCPtr, n);
  }

  public string hexname() {
    string ret = gmsysPINVOKE.NGColor_hexname(swigCPtr);
    return ret;
  }

  public int equ(NGColor c2) {
    // c2 may be null and then reaches the native side as a zero handle; a recorded exception is
    // rethrown before the int result is returned.
    int ret = gmsysPINVOKE.NGColor_equ(swigCPtr, NGColor.getCPtr(c2));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void invert_color() {
    gmsysPINVOKE.NGColor_invert_color(swigCPtr);
  }

  public virtual string to_str(RGBHexType cty) {
    // The RGBHexType value crosses to the native call as its underlying int.
    string ret = gmsysPINVOKE.NGColor_to_str__SWIG_0(swigCPtr, (int)cty);
    return ret;
  }

  public virtual string to_str() {
    string ret = gmsysPINVOKE.NGColor_to_str__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void from_str(string s) {
    gmsysPINVOKE.NGColor_from_str(swigCPtr, s);
  }

  public uint to_kcmy() {
    uint ret = gmsysPINVOKE.NGColor_to_kcmy(swigCPtr);
    return ret;
  }

  public void from_kcmy(int k, int c, int m, int y) {
    gmsysPINVOKE.NGColor_from_kcmy__SWIG_0(swigCPtr, k, c, m, y);
  }

  public void from_kcmy(uint col) {
    gmsysPINVOKE.NGColor_from_kcmy__SWIG_1(swigCPtr, col);
  }

  public void from_HLS(double h, double l, double s) {
    gmsysPINVOKE.NGColor_from_HLS(swigCPtr, h, l, s);
  }

  public void to_HLS(ref double hue, ref double lightness, ref double saturation) {
    // The three values are passed by reference so the native call can write components back into
    // the caller's variables.
    gmsysPINVOKE.NGColor_to_HLS(swigCPtr, ref hue, ref lightness, ref saturation);
  }

  public void from_HSV(double hue, double saturation, double value) {
    gmsysPINVOKE.NGColor_from_HSV(swigCPtr, hue, saturation, value);
  }

  public void to_HSV(ref double hue, ref double saturation, ref double value) {
    gmsysPINVOKE.NGColor_to_HSV(swigCPtr, ref hue, ref saturation, ref value);
  }

  public uint to_color16() {
    uint ret = gmsysPINVOKE.NGColor_to_color16(swigCPtr);
    return ret;
  }

  public void from_color16(uint col) {
    gmsysPINVOKE.NGColor_from_color16(swigCPtr, col);
  }

}

}
