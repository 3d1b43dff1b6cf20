/*
 * Wraps a native block region that holds physical properties: density, susceptibility, remanent
 * magnitude, inclination and declination, seismic velocity, and a fill description. Each property
 * reads or writes the native field directly, and the get/set methods below reach it through
 * separate native entry points. The parameterless constructor creates and owns a new native
 * region; the pointer constructor adopts or borrows one according to cMemoryOwn.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMBlockRegion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GMBlockRegion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMBlockRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMBlockRegion() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native region only if owned; zeroing the handle makes repeated calls harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMBlockRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads and writes the native field on every access; nothing is cached on the managed side.
  /// </summary>
  public double dens { get { double ret = gmsysPINVOKE.GMBlockRegion_dens_get(swigCPtr); return ret; } set { gmsysPINVOKE.GMBlockRegion_dens_set(swigCPtr, value); } }

  public double susc { get { double ret = gmsysPINVOKE.GMBlockRegion_susc_get(swigCPtr); return ret; } set { gmsysPINVOKE.GMBlockRegion_susc_set(swigCPtr, value); } }

  public double mmag { get { double ret = gmsysPINVOKE.GMBlockRegion_mmag_get(swigCPtr); return ret; } set { gmsysPINVOKE.GMBlockRegion_mmag_set(swigCPtr, value); } }

  public double minc { get { double ret = gmsysPINVOKE.GMBlockRegion_minc_get(swigCPtr); return ret; } set { gmsysPINVOKE.GMBlockRegion_minc_set(swigCPtr, value); } }

  public double mdec { get { double ret = gmsysPINVOKE.GMBlockRegion_mdec_get(swigCPtr); return ret; } set { gmsysPINVOKE.GMBlockRegion_mdec_set(swigCPtr, value); } }

  public double seisVeloc { get { double ret = gmsysPINVOKE.GMBlockRegion_seisVeloc_get(swigCPtr); return ret; } set { gmsysPINVOKE.GMBlockRegion_seisVeloc_set(swigCPtr, value); } }

  /// <summary>
  /// The getter returns a non-owning wrapper over the native field, or null for a zero pointer, so
  /// disposing it does not free the region's data; the setter passes the value's handle, sending a
  /// zero handle for null.
  /// </summary>
  public NGBrushEffectDesc filldesc { get { IntPtr cPtr = gmsysPINVOKE.GMBlockRegion_filldesc_get(swigCPtr); NGBrushEffectDesc ret = (cPtr == IntPtr.Zero) ? null : new NGBrushEffectDesc(cPtr, false); return ret; } set { gmsysPINVOKE.GMBlockRegion_filldesc_set(swigCPtr, NGBrushEffectDesc.getCPtr(value)); } }

  public GMBlockRegion() : this(gmsysPINVOKE.new_GMBlockRegion(), true) {
  }

  /// <summary>
  /// Runs in place on the native region with no return value, so any change shows only through
  /// later reads.
  /// </summary>
  public void AdjustToProperValues() {
    gmsysPINVOKE.GMBlockRegion_AdjustToProperValues(swigCPtr);
  }

  /// <summary>
  /// Clears the native region in place; the wrapper and its handle remain valid.
  /// </summary>
  public void clearall() {
    gmsysPINVOKE.GMBlockRegion_clearall(swigCPtr);
  }

  /// <summary>
  /// These virtual accessors call their own native entry points rather than the dens, susc, mmag,
  /// minc, mdec and seisVeloc properties, so subclasses can override them separately.
  /// </summary>
  public virtual double getDensity() {
    double ret = gmsysPINVOKE.GMBlockRegion_getDensity(swigCPtr);
    return ret;
  }

  public virtual void setDensity(double d) {
    gmsysPINVOKE.GMBlockRegion_setDensity(swigCPtr, d);
  }

  public virtual double getSusc() {
    double ret = gmsysPINVOKE.GMBlockRegion_getSusc(swigCPtr);
    return ret;
  }

  public virtual void setSusc(double d) {
    gmsysPINVOKE.GMBlockRegion_setSusc(swigCPtr, d);
  }

  public virtual double getRemanentMagnitude() {
    double ret = gmsysPINVOKE.GMBlockRegion_getRemanentMagnitude(swigCPtr);
    return ret;
  }

  public virtual void setRemanentMagnitude(double d) {
    gmsysPINVOKE.GMBlockRegion_setRemanentMagnitude(swigCPtr, d);
  }

  public virtual double getRemanentMagInc() {
    double ret = gmsysPINVOKE.GMBlockRegion_getRemanentMagInc(swigCPtr);
    return ret;
  }

  public virtual void setRemanentMagInc(double d) {
    gmsysPINVOKE.GMBlockRegion_setRemanentMagInc(swigCPtr, d);
  }

  public virtual double getRemanentMagDec() {
    double ret = gmsysPINVOKE.GMBlockRegion_getRemanentMagDec(swigCPtr);
    return ret;
  }

  public virtual void setRemanentMagDec(double d) {
    gmsysPINVOKE.GMBlockRegion_setRemanentMagDec(swigCPtr, d);
  }

  public virtual double getSeisVeloc() {
    double ret = gmsysPINVOKE.GMBlockRegion_getSeisVeloc(swigCPtr);
    return ret;
  }

  public virtual void setSeisVeloc(double d) {
    gmsysPINVOKE.GMBlockRegion_setSeisVeloc(swigCPtr, d);
  }

}

}
