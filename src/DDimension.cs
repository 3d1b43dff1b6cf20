/*
 * Wraps a native width/height pair of doubles. Each property get or set is forwarded by handle
 * through gmsysPINVOKE. Every public constructor except the pointer-adopting one allocates a new
 * native object that this wrapper owns and deletes on Dispose or finalization.
 */
namespace Ixritra.GMSys.SWIG {
  using Ixritra.GXNet;
  using System;
  using System.Runtime.InteropServices;
				
  public class DDimension : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DDimension(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DDimension obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DDimension() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            gmsysPINVOKE.delete_DDimension(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }


    public double width {
      get {
        double ret = gmsysPINVOKE.DDimension_width_get(swigCPtr);
        return ret;
      } 
      set {
        gmsysPINVOKE.DDimension_width_set(swigCPtr, value);
      } 
    }


    public double height {
      get {
        double ret = gmsysPINVOKE.DDimension_height_get(swigCPtr);
        return ret;
      } 
      set {
        gmsysPINVOKE.DDimension_height_set(swigCPtr, value);
      } 
    }


    public DDimension() : this(gmsysPINVOKE.new_DDimension__SWIG_0(), true) {
    }


    /// <summary>
    /// Creates the native object already holding w and h.
    /// </summary>
    public DDimension(double w, double h) : this(gmsysPINVOKE.new_DDimension__SWIG_1(w, h), true) {
    }


    /// <summary>
    /// Copies d on the native side. A null d is sent as a zero handle, and any error the native
    /// copy records is rethrown here.
    /// </summary>
    public DDimension(DDimension d) : this(gmsysPINVOKE.new_DDimension__SWIG_2(DDimension.getCPtr(d)), true) {
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
