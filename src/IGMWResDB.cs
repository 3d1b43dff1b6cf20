/*
 * Wraps a native resource-settings object behind a managed wrapper that holds its native pointer.
 * Every property reads or writes the native field on each access, so nothing is cached on the
 * managed side. Disposal deletes the native object only when this wrapper owns it. The default
 * constructor creates an owned object, while getResDB and the point getters hand out wrappers that
 * do not own what they point to.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class IGMWResDB : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the garbage collector until a native call that receives
  /// the handle has returned. A zero handle marks the wrapper as disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must delete the native object. Wrappers from getResDB have it false.
  /// </summary>
  protected bool swigCMemOwn;

  public IGMWResDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMWResDB obj) {
    // A null wrapper maps to a zero handle, which is what the point setters pass on when given
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMWResDB() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and the finalizer from both deleting the object. Clearing
    // the flag before the delete turns a repeat call into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMWResDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native object is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public IGMWResDB() : this(gmsysPINVOKE.new_IGMWResDB(), true) {
  }

  public int susc_decimals { set { gmsysPINVOKE.IGMWResDB_susc_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_susc_decimals_get(swigCPtr); } }
  public int mag_decimals { set { gmsysPINVOKE.IGMWResDB_mag_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_mag_decimals_get(swigCPtr); } }
  public int dens_decimals { set { gmsysPINVOKE.IGMWResDB_dens_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_dens_decimals_get(swigCPtr); } }
  public int xaxis_decimals { set { gmsysPINVOKE.IGMWResDB_xaxis_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_xaxis_decimals_get(swigCPtr); } }
  public int zaxis_decimals { set { gmsysPINVOKE.IGMWResDB_zaxis_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_zaxis_decimals_get(swigCPtr); } }
  public int taxis_decimals { set { gmsysPINVOKE.IGMWResDB_taxis_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_taxis_decimals_get(swigCPtr); } }
  public int gaxis_decimals { set { gmsysPINVOKE.IGMWResDB_gaxis_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_gaxis_decimals_get(swigCPtr); } }
  public int maxis_decimals { set { gmsysPINVOKE.IGMWResDB_maxis_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_maxis_decimals_get(swigCPtr); } }
  public int paxis_decimals { set { gmsysPINVOKE.IGMWResDB_paxis_decimals_set(swigCPtr, value); } get { return gmsysPINVOKE.IGMWResDB_paxis_decimals_get(swigCPtr); } }
  /// <summary>
  /// The returned IPoint does not own its pointer, so disposing it leaves the native point in
  /// place. A zero pointer yields null.
  /// </summary>
  public IPoint groupmove_box_pos { set { gmsysPINVOKE.IGMWResDB_groupmove_box_pos_set(swigCPtr, IPoint.getCPtr(value)); } get { IntPtr cPtr = gmsysPINVOKE.IGMWResDB_groupmove_box_pos_get(swigCPtr); IPoint ret = (cPtr == IntPtr.Zero) ? null : new IPoint(cPtr, false); return ret; } }
  public IPoint movelab_box_pos { set { gmsysPINVOKE.IGMWResDB_movelab_box_pos_set(swigCPtr, IPoint.getCPtr(value)); } get { IntPtr cPtr = gmsysPINVOKE.IGMWResDB_movelab_box_pos_get(swigCPtr); IPoint ret = (cPtr == IntPtr.Zero) ? null : new IPoint(cPtr, false); return ret; } }
  public IPoint print_dialog_pos { set { gmsysPINVOKE.IGMWResDB_print_dialog_pos_set(swigCPtr, IPoint.getCPtr(value)); } get { IntPtr cPtr = gmsysPINVOKE.IGMWResDB_print_dialog_pos_get(swigCPtr); IPoint ret = (cPtr == IntPtr.Zero) ? null : new IPoint(cPtr, false); return ret; } }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so disposing it never deletes the native object. A
  /// zero pointer yields null.
  /// </summary>
  public static IGMWResDB getResDB() {
    IntPtr cPtr = gmsysPINVOKE.IGMWResDB_getResDB();
    IGMWResDB ret = (cPtr == IntPtr.Zero) ? null : new IGMWResDB(cPtr, false);
    return ret;
  }
}
}
