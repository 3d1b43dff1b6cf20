/*
 * Exposes the display and calculation options of a native model object as get/set pairs that
 * forward straight to gmsysPINVOKE. Per-instance settings pass the instance's HandleRef. The
 * gradient and backdrop methods are static and take no instance, so they read and change a setting
 * no matter which GMModelOptions is used. Enum arguments cross the boundary as their integer
 * values, and booleans and ints pass unchanged. Dispose, also run by the finalizer, deletes the
 * native object only when this wrapper owns it.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class GMModelOptions : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer; it becomes a
  /// zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_GMModelOptions; wrappers built from an existing pointer with
  /// false leave the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only if this wrapper should delete it.
  /// </summary>
  public GMModelOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so callers can pass null through to native code without
  /// a check here.
  /// </summary>
  public static HandleRef getCPtr(GMModelOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit Dispose, so an owned native
  /// object is still deleted.
  /// </summary>
  ~GMModelOptions() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that a later Dispose on the same wrapper finds
          // nothing to free.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMModelOptions(swigCPtr);
        }
        // The handle is zeroed even for non-owned pointers, so later calls pass a zero pointer
        // rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, so after the first Dispose the finalizer no longer runs.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public GMModelOptions() : this(gmsysPINVOKE.new_GMModelOptions(), true) {
  }

  /// <summary>
  /// Static: no instance pointer is sent, so the answer for a given GMType is the same whichever
  /// GMModelOptions object exists.
  /// </summary>
  public static bool IsGradientInstalled(GMType rdg) {
    bool ret = gmsysPINVOKE.GMModelOptions_IsGradientInstalled((int)rdg);
    return ret;
  }

  public static void SetGradientInstalled(GMType rdg, bool on) {
    gmsysPINVOKE.GMModelOptions_SetGradientInstalled((int)rdg, on);
  }

  public static bool IsGradientEnabled(GMType rdg) {
    bool ret = gmsysPINVOKE.GMModelOptions_IsGradientEnabled((int)rdg);
    return ret;
  }

  public static void SetGradientEnabled(GMType rdg, bool on) {
    gmsysPINVOKE.GMModelOptions_SetGradientEnabled((int)rdg, on);
  }

  /// <summary>
  /// Takes no instance and no key, so callers cannot choose among several backdrop settings.
  /// </summary>
  public static bool IsBackdropInstalled() {
    bool ret = gmsysPINVOKE.GMModelOptions_IsBackdropInstalled();
    return ret;
  }

  public static void SetBackdropInstalled(bool on) {
    gmsysPINVOKE.GMModelOptions_SetBackdropInstalled(on);
  }

  /// <summary>
  /// From here on each setting belongs to this instance: the stored HandleRef identifies which
  /// native options object is read.
  /// </summary>
  public bool IsSymbolsEnabled() {
    bool ret = gmsysPINVOKE.GMModelOptions_IsSymbolsEnabled(swigCPtr);
    return ret;
  }

  public void SetSymbolsEnabled(bool on) {
    gmsysPINVOKE.GMModelOptions_SetSymbolsEnabled(swigCPtr, on);
  }

  public bool IsLASWellsEnabled() {
    bool ret = gmsysPINVOKE.GMModelOptions_IsLASWellsEnabled(swigCPtr);
    return ret;
  }

  public void SetLASWellsEnabled(bool on) {
    gmsysPINVOKE.GMModelOptions_SetLASWellsEnabled(swigCPtr, on);
  }

  /// <summary>
  /// The virtual get/set methods can be overridden, but an override only changes managed callers;
  /// nothing in this class hands callbacks to native code.
  /// </summary>
  public virtual bool getModelGridShown(ModelMethod meth) {
    bool ret = gmsysPINVOKE.GMModelOptions_getModelGridShown(swigCPtr, (int)meth);
    return ret;
  }

  public virtual void setModelGridShown(ModelMethod meth, bool shown) {
    gmsysPINVOKE.GMModelOptions_setModelGridShown(swigCPtr, (int)meth, shown);
  }

  public virtual bool getAnomGridShown(GMType rdg) {
    bool ret = gmsysPINVOKE.GMModelOptions_getAnomGridShown(swigCPtr, (int)rdg);
    return ret;
  }

  public virtual void setAnomGridShown(GMType rdg, bool shown) {
    gmsysPINVOKE.GMModelOptions_setAnomGridShown(swigCPtr, (int)rdg, shown);
  }

  public virtual bool getPlanGridShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getPlanGridShown(swigCPtr);
    return ret;
  }

  public virtual void setPlanGridShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setPlanGridShown(swigCPtr, shown);
  }

  public virtual bool getPointShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getPointShown(swigCPtr);
    return ret;
  }

  public virtual void setPointShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setPointShown(swigCPtr, shown);
  }

  public virtual bool getWellShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getWellShown(swigCPtr);
    return ret;
  }

  public virtual void setWellShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setWellShown(swigCPtr, shown);
  }

  public virtual bool getStationShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getStationShown(swigCPtr);
    return ret;
  }

  public virtual void setStationShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setStationShown(swigCPtr, shown);
  }

  public virtual bool getLabelShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getLabelShown(swigCPtr);
    return ret;
  }

  public virtual void setLabelShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setLabelShown(swigCPtr, shown);
  }

  public virtual bool getNoContrastShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getNoContrastShown(swigCPtr);
    return ret;
  }

  public virtual void setNoContrastShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setNoContrastShown(swigCPtr, shown);
  }

  public virtual bool getPlanLevelShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getPlanLevelShown(swigCPtr);
    return ret;
  }

  public virtual void setPlanLevelShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setPlanLevelShown(swigCPtr, shown);
  }

  public virtual bool getFillShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getFillShown(swigCPtr);
    return ret;
  }

  public virtual void setFillShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setFillShown(swigCPtr, shown);
  }

  public virtual bool getVelocInfoShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getVelocInfoShown(swigCPtr);
    return ret;
  }

  public virtual void setVelocInfoShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setVelocInfoShown(swigCPtr, shown);
  }

  public virtual bool getErrShown(GMType t) {
    bool ret = gmsysPINVOKE.GMModelOptions_getErrShown(swigCPtr, (int)t);
    return ret;
  }

  public virtual void setErrShown(GMType t, bool shown) {
    gmsysPINVOKE.GMModelOptions_setErrShown(swigCPtr, (int)t, shown);
  }

  public virtual bool getBlkInfoShown(GMType t) {
    bool ret = gmsysPINVOKE.GMModelOptions_getBlkInfoShown(swigCPtr, (int)t);
    return ret;
  }

  public virtual void setBlkInfoShown(GMType t, bool shown) {
    gmsysPINVOKE.GMModelOptions_setBlkInfoShown(swigCPtr, (int)t, shown);
  }

  public virtual bool getAutoCalcOn(GMType t) {
    bool ret = gmsysPINVOKE.GMModelOptions_getAutoCalcOn(swigCPtr, (int)t);
    return ret;
  }

  public virtual void setAutoCalcOn(GMType t, bool on) {
    gmsysPINVOKE.GMModelOptions_setAutoCalcOn(swigCPtr, (int)t, on);
  }

  public virtual bool getTotalCalcOn(GMType t) {
    bool ret = gmsysPINVOKE.GMModelOptions_getTotalCalcOn(swigCPtr, (int)t);
    return ret;
  }

  public virtual void setTotalCalcOn(GMType t, bool on) {
    gmsysPINVOKE.GMModelOptions_setTotalCalcOn(swigCPtr, (int)t, on);
  }

  public virtual bool getFullHairCursorShown() {
    bool ret = gmsysPINVOKE.GMModelOptions_getFullHairCursorShown(swigCPtr);
    return ret;
  }

  public virtual void setFullHairCursorShown(bool shown) {
    gmsysPINVOKE.GMModelOptions_setFullHairCursorShown(swigCPtr, shown);
  }

  /// <summary>
  /// Keyed by both reading type and profile; for example getCalcShown(t, prof) sends the integer
  /// values of t and prof as two int arguments.
  /// </summary>
  public virtual bool getCalcShown(GMType t, ProfileID prof) {
    bool ret = gmsysPINVOKE.GMModelOptions_getCalcShown(swigCPtr, (int)t, (int)prof);
    return ret;
  }

  public virtual void setCalcShown(GMType t, ProfileID prof, bool shown) {
    gmsysPINVOKE.GMModelOptions_setCalcShown(swigCPtr, (int)t, (int)prof, shown);
  }

  public virtual bool getObsShown(GMType t, ProfileID prof) {
    bool ret = gmsysPINVOKE.GMModelOptions_getObsShown(swigCPtr, (int)t, (int)prof);
    return ret;
  }

  public virtual void setObsShown(GMType t, ProfileID prof, bool shown) {
    gmsysPINVOKE.GMModelOptions_setObsShown(swigCPtr, (int)t, (int)prof, shown);
  }

  /// <summary>
  /// idx goes across unchanged; no range check is made in managed code.
  /// </summary>
  public virtual bool getSBRShownByIndex(GMType rdg, int idx) {
    bool ret = gmsysPINVOKE.GMModelOptions_getSBRShownByIndex(swigCPtr, (int)rdg, idx);
    return ret;
  }

  public virtual void setSBRShownByIndex(GMType rdg, int idx, bool shown) {
    gmsysPINVOKE.GMModelOptions_setSBRShownByIndex(swigCPtr, (int)rdg, idx, shown);
  }

  /// <summary>
  /// The Status...ThanWorld and ...ThanProfile pairs, like the Gradients/SBR pairs below, each have
  /// their own native getter and setter; this wrapper does not keep either pair in step.
  /// </summary>
  public virtual bool getStatusProfileCoordShownThanWorld() {
    bool ret = gmsysPINVOKE.GMModelOptions_getStatusProfileCoordShownThanWorld(swigCPtr);
    return ret;
  }

  public virtual void setStatusProfileCoordShownThanWorld(bool shown) {
    gmsysPINVOKE.GMModelOptions_setStatusProfileCoordShownThanWorld(swigCPtr, shown);
  }

  public virtual bool getStatusWorldCoordShownThanProfile() {
    bool ret = gmsysPINVOKE.GMModelOptions_getStatusWorldCoordShownThanProfile(swigCPtr);
    return ret;
  }

  public virtual void setStatusWorldCoordShownThanProfile(bool shown) {
    gmsysPINVOKE.GMModelOptions_setStatusWorldCoordShownThanProfile(swigCPtr, shown);
  }

  public virtual bool getGradientsShownThanSBR() {
    bool ret = gmsysPINVOKE.GMModelOptions_getGradientsShownThanSBR(swigCPtr);
    return ret;
  }

  public virtual void setGradientsShownThanSBR(bool shown) {
    gmsysPINVOKE.GMModelOptions_setGradientsShownThanSBR(swigCPtr, shown);
  }

  public virtual bool getSBRShownThanGradients() {
    bool ret = gmsysPINVOKE.GMModelOptions_getSBRShownThanGradients(swigCPtr);
    return ret;
  }

  public virtual void setSBRShownThanGradients(bool shown) {
    gmsysPINVOKE.GMModelOptions_setSBRShownThanGradients(swigCPtr, shown);
  }

}

}
