/*
 * Wraps a native block that has a name, active, deleted and TwoHalfDim flags, and physical values:
 * density, susceptibility, magnitude, inclination and declination. Each value can be read or set
 * for one region chosen by GMBlockRegionType, or through an overload without a region. The block
 * also holds GMBlockRegion objects, reachable by type or through the plus, middle and minus
 * accessors, plus yplus and yminus values. Each getter and setter forwards to gmsysPINVOKE with
 * the stored pointer. ipCreate returns an owning wrapper, while every region and fill descriptor
 * returned is a non-owning view.
 */
namespace Ixritra.GMSys.SWIG {

using global::System;
using global::System.Runtime.InteropServices;

public class IGMBlock : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGMBlock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGMBlock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGMBlock() {
    Dispose();
  }

  /// <summary>
  /// When swigCMemOwn is set, the flag is cleared before delete_IGMBlock so the native block is
  /// deleted at most once. Wrappers made with cMemoryOwn false only drop their handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static IGMBlock ipCreate() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_ipCreate();
    // The wrapper owns this block (true), so its Dispose or finalizer deletes the native object; a
    // zero pointer from the native factory yields null instead of a wrapper.
    IGMBlock ret = (cPtr == IntPtr.Zero) ? null : new IGMBlock(cPtr, true);
    return ret;
  }

  public virtual bool active() {
    bool ret = gmsysPINVOKE.IGMBlock_active(swigCPtr);
    return ret;
  }

  public virtual bool deleted() {
    bool ret = gmsysPINVOKE.IGMBlock_deleted(swigCPtr);
    return ret;
  }

  public virtual bool TwoHalfDim() {
    // Like active and deleted, this returns the bool from the native call as is, with no
    // pending-exception check afterwards.
    bool ret = gmsysPINVOKE.IGMBlock_TwoHalfDim(swigCPtr);
    return ret;
  }

  public virtual string getName() {
    string ret = gmsysPINVOKE.IGMBlock_getName(swigCPtr);
    return ret;
  }

  public virtual double getDensity(GMBlockRegionType region) {
    // The enum is passed as its int value, and every region-taking getter and setter below does
    // the same. Each overload without a region calls a separate native entry point.
    double ret = gmsysPINVOKE.IGMBlock_getDensity__SWIG_0(swigCPtr, (int)region);
    return ret;
  }

  public virtual double getDensity() {
    // No region is passed here; which value this reads is decided natively.
    double ret = gmsysPINVOKE.IGMBlock_getDensity__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double getSusc(GMBlockRegionType region) {
    double ret = gmsysPINVOKE.IGMBlock_getSusc__SWIG_0(swigCPtr, (int)region);
    return ret;
  }

  public virtual double getSusc() {
    double ret = gmsysPINVOKE.IGMBlock_getSusc__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double getMagnitude(GMBlockRegionType region) {
    double ret = gmsysPINVOKE.IGMBlock_getMagnitude__SWIG_0(swigCPtr, (int)region);
    return ret;
  }

  public virtual double getMagnitude() {
    double ret = gmsysPINVOKE.IGMBlock_getMagnitude__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double getMagInc(GMBlockRegionType region) {
    double ret = gmsysPINVOKE.IGMBlock_getMagInc__SWIG_0(swigCPtr, (int)region);
    return ret;
  }

  public virtual double getMagInc() {
    double ret = gmsysPINVOKE.IGMBlock_getMagInc__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double getMagDec(GMBlockRegionType region) {
    double ret = gmsysPINVOKE.IGMBlock_getMagDec__SWIG_0(swigCPtr, (int)region);
    return ret;
  }

  public virtual double getMagDec() {
    double ret = gmsysPINVOKE.IGMBlock_getMagDec__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double getyplus() {
    double ret = gmsysPINVOKE.IGMBlock_getyplus(swigCPtr);
    return ret;
  }

  public virtual double getyminus() {
    double ret = gmsysPINVOKE.IGMBlock_getyminus(swigCPtr);
    return ret;
  }

  public virtual void setName(string n) {
    gmsysPINVOKE.IGMBlock_setName(swigCPtr, n);
  }

  public virtual void setDensity(double dens, GMBlockRegionType region) {
    gmsysPINVOKE.IGMBlock_setDensity__SWIG_0(swigCPtr, dens, (int)region);
  }

  public virtual void setDensity(double dens) {
    gmsysPINVOKE.IGMBlock_setDensity__SWIG_1(swigCPtr, dens);
  }

  public virtual void setSusc(double susc, GMBlockRegionType region) {
    gmsysPINVOKE.IGMBlock_setSusc__SWIG_0(swigCPtr, susc, (int)region);
  }

  public virtual void setSusc(double susc) {
    gmsysPINVOKE.IGMBlock_setSusc__SWIG_1(swigCPtr, susc);
  }

  public virtual void setMagnitude(double mag, GMBlockRegionType region) {
    gmsysPINVOKE.IGMBlock_setMagnitude__SWIG_0(swigCPtr, mag, (int)region);
  }

  public virtual void setMagnitude(double mag) {
    gmsysPINVOKE.IGMBlock_setMagnitude__SWIG_1(swigCPtr, mag);
  }

  public virtual void setMagInc(double minc, GMBlockRegionType region) {
    gmsysPINVOKE.IGMBlock_setMagInc__SWIG_0(swigCPtr, minc, (int)region);
  }

  public virtual void setMagInc(double minc) {
    gmsysPINVOKE.IGMBlock_setMagInc__SWIG_1(swigCPtr, minc);
  }

  public virtual void setMagDec(double mdec, GMBlockRegionType region) {
    gmsysPINVOKE.IGMBlock_setMagDec__SWIG_0(swigCPtr, mdec, (int)region);
  }

  public virtual void setMagDec(double mdec) {
    gmsysPINVOKE.IGMBlock_setMagDec__SWIG_1(swigCPtr, mdec);
  }

  public virtual void setyplus(double v) {
    gmsysPINVOKE.IGMBlock_setyplus(swigCPtr, v);
  }

  public virtual void setyminus(double v) {
    gmsysPINVOKE.IGMBlock_setyminus(swigCPtr, v);
  }

  public virtual NGBrushEffectDesc getFillDesc(GMBlockRegionType region) {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_getFillDesc__SWIG_0(swigCPtr, (int)region);
    // A zero pointer becomes null; the NGBrushEffectDesc does not own the native descriptor and
    // never deletes it.
    NGBrushEffectDesc ret = (cPtr == IntPtr.Zero) ? null : new NGBrushEffectDesc(cPtr, false);
    return ret;
  }

  public virtual NGBrushEffectDesc getFillDesc() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_getFillDesc__SWIG_1(swigCPtr);
    NGBrushEffectDesc ret = (cPtr == IntPtr.Zero) ? null : new NGBrushEffectDesc(cPtr, false);
    return ret;
  }

  public virtual GMBlockRegion getregion(GMBlockRegionType type) {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_getregion(swigCPtr, (int)type);
    // Uses the same non-owning wrap as getbplus, getbmiddle and getbminus, which each reach a
    // fixed region through their own native entry instead of a type argument.
    GMBlockRegion ret = (cPtr == IntPtr.Zero) ? null : new GMBlockRegion(cPtr, false);
    return ret;
  }

  public virtual GMBlockRegion getbplus() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_getbplus(swigCPtr);
    GMBlockRegion ret = (cPtr == IntPtr.Zero) ? null : new GMBlockRegion(cPtr, false);
    return ret;
  }

  public virtual GMBlockRegion getbmiddle() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_getbmiddle(swigCPtr);
    GMBlockRegion ret = (cPtr == IntPtr.Zero) ? null : new GMBlockRegion(cPtr, false);
    return ret;
  }

  public virtual GMBlockRegion getbminus() {
    IntPtr cPtr = gmsysPINVOKE.IGMBlock_getbminus(swigCPtr);
    GMBlockRegion ret = (cPtr == IntPtr.Zero) ? null : new GMBlockRegion(cPtr, false);
    return ret;
  }

  public virtual void setregion(GMBlockRegion v, GMBlockRegionType type) {
    // Passes v by pointer through getCPtr, so a null v goes as a zero handle. The C# wrapper v
    // keeps its own ownership flag, which this call does not change.
    gmsysPINVOKE.IGMBlock_setregion(swigCPtr, GMBlockRegion.getCPtr(v), (int)type);
  }

  public virtual void setbplus(GMBlockRegion v) {
    gmsysPINVOKE.IGMBlock_setbplus(swigCPtr, GMBlockRegion.getCPtr(v));
  }

  public virtual void setbmiddle(GMBlockRegion v) {
    gmsysPINVOKE.IGMBlock_setbmiddle(swigCPtr, GMBlockRegion.getCPtr(v));
  }

  public virtual void setbminus(GMBlockRegion v) {
    gmsysPINVOKE.IGMBlock_setbminus(swigCPtr, GMBlockRegion.getCPtr(v));
  }

}

} // GMSys.SWIG
