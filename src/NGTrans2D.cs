/*
 * Wraps a native 2D transform that holds an integer rectangle (ICS) and two double rectangles (UCS
 * and DCS), and exposes conversions between ICS and UCS for points and rectangles. Creating
 * constructors own their native object, and Dispose deletes it only when owned, as in the other
 * wrappers. Each conversion comes in two forms: one returns a new owning wrapper around the native
 * result, the other takes a target object from the caller. The rectangle and dimension getters
 * return non-owning wrappers, so disposing them never deletes the native object they point at.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class NGTrans2D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NGTrans2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NGTrans2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NGTrans2D() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_NGTrans2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NGTrans2D() : this(gmsysPINVOKE.new_NGTrans2D__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor; a null source is sent as a zero handle, and any native exception is rethrown
  /// here.
  /// </summary>
  public NGTrans2D(NGTrans2D from) : this(gmsysPINVOKE.new_NGTrans2D__SWIG_1(NGTrans2D.getCPtr(from)), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three rectangles are passed by handle; a null argument becomes a zero handle.
  /// </summary>
  public NGTrans2D(IRect ir, DRect ur, DRect dr) : this(gmsysPINVOKE.new_NGTrans2D__SWIG_2(IRect.getCPtr(ir), DRect.getCPtr(ur), DRect.getCPtr(dr)), true) {
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public IRect getICSRect() {
    // Built with ownership off, so disposing or finalizing the returned IRect leaves the native
    // rectangle alone.
    IRect ret = new IRect(gmsysPINVOKE.NGTrans2D_getICSRect(swigCPtr), false);
    return ret;
  }

  public DRect getUCSRect() {
    DRect ret = new DRect(gmsysPINVOKE.NGTrans2D_getUCSRect(swigCPtr), false);
    return ret;
  }

  public DRect getDCSRect() {
    DRect ret = new DRect(gmsysPINVOKE.NGTrans2D_getDCSRect(swigCPtr), false);
    return ret;
  }

  public virtual void SetICSRect(IRect r) {
    gmsysPINVOKE.NGTrans2D_SetICSRect(swigCPtr, IRect.getCPtr(r));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetUCSRect(DRect us, DRect dss) {
    gmsysPINVOKE.NGTrans2D_SetUCSRect(swigCPtr, DRect.getCPtr(us), DRect.getCPtr(dss));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IPoint UCStoICS(DPoint from) {
    // The returned wrapper owns the new native point, so disposing it, or letting the finalizer
    // run, deletes that object.
    IPoint ret = new IPoint(gmsysPINVOKE.NGTrans2D_UCStoICS__SWIG_0(swigCPtr, DPoint.getCPtr(from)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DPoint ICStoUCS(IPoint from) {
    DPoint ret = new DPoint(gmsysPINVOKE.NGTrans2D_ICStoUCS__SWIG_0(swigCPtr, IPoint.getCPtr(from)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRect UCStoICS(DRect from) {
    IRect ret = new IRect(gmsysPINVOKE.NGTrans2D_UCStoICS__SWIG_1(swigCPtr, DRect.getCPtr(from)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DRect ICStoUCS(IRect from) {
    DRect ret = new DRect(gmsysPINVOKE.NGTrans2D_ICStoUCS__SWIG_1(swigCPtr, IRect.getCPtr(from)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UCStoICS(DPoint from, IPoint to) {
    // This overload takes the target as a second argument instead of returning a new owning
    // wrapper, so no wrapper is allocated per call.
    gmsysPINVOKE.NGTrans2D_UCStoICS__SWIG_2(swigCPtr, DPoint.getCPtr(from), IPoint.getCPtr(to));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ICStoUCS(IPoint from, DPoint to) {
    gmsysPINVOKE.NGTrans2D_ICStoUCS__SWIG_2(swigCPtr, IPoint.getCPtr(from), DPoint.getCPtr(to));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UCStoICS(DRect from, IRect to) {
    gmsysPINVOKE.NGTrans2D_UCStoICS__SWIG_3(swigCPtr, DRect.getCPtr(from), IRect.getCPtr(to));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ICStoUCS(IRect from, DRect to) {
    gmsysPINVOKE.NGTrans2D_ICStoUCS__SWIG_3(swigCPtr, IRect.getCPtr(from), DRect.getCPtr(to));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setMap(NGTrans2D m) {
    // m is passed by handle, which is zero when m is null; this call has no pending-exception
    // check.
    gmsysPINVOKE.NGTrans2D_setMap(swigCPtr, NGTrans2D.getCPtr(m));
  }

  public double get_vexag() {
    double ret = gmsysPINVOKE.NGTrans2D_get_vexag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// get_vexag and compute_vexag call separate native entry points; only compute_vexag is virtual
  /// and can be overridden.
  /// </summary>
  public virtual double compute_vexag() {
    double ret = gmsysPINVOKE.NGTrans2D_compute_vexag(swigCPtr);
    return ret;
  }

  public IPoint ICSDim() {
    // Non-owning, like the rectangle getters: the IPoint is built with ownership off.
    IPoint ret = new IPoint(gmsysPINVOKE.NGTrans2D_ICSDim(swigCPtr), false);
    return ret;
  }

  public DPoint UCSDim() {
    DPoint ret = new DPoint(gmsysPINVOKE.NGTrans2D_UCSDim(swigCPtr), false);
    return ret;
  }

  public DPoint DCSDim() {
    DPoint ret = new DPoint(gmsysPINVOKE.NGTrans2D_DCSDim(swigCPtr), false);
    return ret;
  }

  public static IPoint translateWindowPos(IPoint pos_in, IntPtr fromw, IntPtr tow) {
    // Static, so no transform handle is sent; the window handles pass through untouched, and the
    // returned point is an owning wrapper.
    IPoint ret = new IPoint(gmsysPINVOKE.NGTrans2D_translateWindowPos(IPoint.getCPtr(pos_in), fromw, tow), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter hands over value's handle, which is zero for null; the getter returns null for a
  /// zero native pointer and otherwise a non-owning IRect.
  /// </summary>
  public IRect ics {
    set {
      gmsysPINVOKE.NGTrans2D_ics_set(swigCPtr, IRect.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.NGTrans2D_ics_get(swigCPtr);
      IRect ret = (cPtr == IntPtr.Zero) ? null : new IRect(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same set and get pattern as ics, with a DRect.
  /// </summary>
  public DRect ucs {
    set {
      gmsysPINVOKE.NGTrans2D_ucs_set(swigCPtr, DRect.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.NGTrans2D_ucs_get(swigCPtr);
      DRect ret = (cPtr == IntPtr.Zero) ? null : new DRect(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same set and get pattern as ics, with a DRect.
  /// </summary>
  public DRect dcs {
    set {
      gmsysPINVOKE.NGTrans2D_dcs_set(swigCPtr, DRect.getCPtr(value));
    } 
    get {
      IntPtr cPtr = gmsysPINVOKE.NGTrans2D_dcs_get(swigCPtr);
      DRect ret = (cPtr == IntPtr.Zero) ? null : new DRect(cPtr, false);
      return ret;
    } 
  }

}

}
