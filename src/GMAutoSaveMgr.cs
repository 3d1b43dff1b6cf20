/*
 * Wraps a native auto-save manager created for a pGeo context and forwards three commands to it,
 * returning each native int status unchanged. LockCache takes a model handle, while UnlockCache
 * and CacheModelOnNow act on the manager alone. Disposal follows the ownership flag: only a
 * wrapper that owns the native object deletes it.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMAutoSaveMgr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GMAutoSaveMgr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMAutoSaveMgr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMAutoSaveMgr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMAutoSaveMgr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds the native manager from pGeo and owns it, so Dispose deletes it.
  /// </summary>
  public GMAutoSaveMgr(IntPtr pGeo) : this(gmsysPINVOKE.new_GMAutoSaveMgr(pGeo), true) {
  }

  public int CacheModelOnNow() {
    int ret = gmsysPINVOKE.GMAutoSaveMgr_CacheModelOnNow(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null imodp is sent as a zero handle.
  /// </summary>
  public int LockCache(IGMSysModel imodp) {
    int ret = gmsysPINVOKE.GMAutoSaveMgr_LockCache(swigCPtr, IGMSysModel.getCPtr(imodp));
    return ret;
  }

  public int UnlockCache() {
    int ret = gmsysPINVOKE.GMAutoSaveMgr_UnlockCache(swigCPtr);
    return ret;
  }

}

}
