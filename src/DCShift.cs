/*
 * Wraps one native DCShift object and forwards each field access and method call to gmsysPINVOKE
 * through the stored handle. DCShiftType values cross the boundary as their underlying int.
 * Besides the how_, index_ and value_ field properties, it exposes getter and setter methods. Each
 * of these is a single forwarded call with no pending-exception check.
 */
namespace Ixritra.GMSys.SWIG {
  using Ixritra.GXNet;
  using System;
  using System.Runtime.InteropServices;
				
  public class DCShift : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DCShift(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DCShift obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DCShift() {
      Dispose();
    }

    /// <summary>
    /// Deletes the native object only when this wrapper owns it, then zeroes the handle. Later
    /// calls find a zero handle and only suppress finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            gmsysPINVOKE.delete_DCShift(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }


    public DCShiftType how_ {
      get {
        // The int from native code is cast to DCShiftType without a range check. A value outside
        // the enum's members still comes back as that number.
        DCShiftType ret = (DCShiftType)gmsysPINVOKE.DCShift_how__get(swigCPtr);
        return ret;
      } 
      set {
        // The enum is sent as its underlying int.
        gmsysPINVOKE.DCShift_how__set(swigCPtr, (int)value);
      } 
    }


    public int index_ {
      get {
        int ret = gmsysPINVOKE.DCShift_index__get(swigCPtr);
        return ret;
      } 
      set {
        gmsysPINVOKE.DCShift_index__set(swigCPtr, value);
      } 
    }


    public double value_ {
      get {
        double ret = gmsysPINVOKE.DCShift_value__get(swigCPtr);
        return ret;
      } 
      set {
        gmsysPINVOKE.DCShift_value__set(swigCPtr, value);
      } 
    }


    public DCShiftType method() {
      DCShiftType ret = (DCShiftType)gmsysPINVOKE.DCShift_method(swigCPtr);
      return ret;
    }


    public double value() {
      double ret = gmsysPINVOKE.DCShift_value(swigCPtr);
      return ret;
    }


    public int index() {
      int ret = gmsysPINVOKE.DCShift_index(swigCPtr);
      return ret;
    }


    public bool isAuto() {
      bool ret = gmsysPINVOKE.DCShift_isAuto(swigCPtr);
      return ret;
    }


    /// <summary>
    /// Same int conversion as the how_ setter.
    /// </summary>
    public void setmethod(DCShiftType type) {
      gmsysPINVOKE.DCShift_setmethod(swigCPtr, (int)type);
    }


    public void setValue(double v) {
      gmsysPINVOKE.DCShift_setValue(swigCPtr, v);
    }


    public void setindex(int i) {
      gmsysPINVOKE.DCShift_setindex(swigCPtr, i);
    }


    /// <summary>
    /// Forwarded as is. Which stored fields it changes is decided on the native side.
    /// </summary>
    public void SetAbsShift(double v) {
      gmsysPINVOKE.DCShift_SetAbsShift(swigCPtr, v);
    }


    public void SetNX0Shift(int id) {
      gmsysPINVOKE.DCShift_SetNX0Shift(swigCPtr, id);
    }


    /// <summary>
    /// Allocates a new native DCShift and owns it.
    /// </summary>
    public DCShift() : this(gmsysPINVOKE.new_DCShift(), true) {
    }

  }
}
