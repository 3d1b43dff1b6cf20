/*
 * Wraps a native exclusive popup selection-box object behind a managed class, forwarding each call
 * through gmsysPINVOKE with the stored native pointer. Enum arguments go across as ints, and enum
 * results are cast back from ints. The constructor that takes a render collection, model and
 * method creates the native object and owns it. Dispose deletes an owned object once and then
 * zeroes the handle, and the finalizer falls back to Dispose. The registration and mouse methods
 * check for a pending native exception after each call and rethrow it.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMExclusivePopupSelBox : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while its pointer is inside a native call; it becomes a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete, so
  /// a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public GMExclusivePopupSelBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of C#
  /// throwing a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(GMExclusivePopupSelBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the caller never did, so an owned native object is still released.
  /// </summary>
  ~GMExclusivePopupSelBox() {
    Dispose();
  }

  public virtual void Dispose() {
	// Locking the instance keeps two concurrent Dispose calls from both passing the ownership
	// check.
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  gmsysPINVOKE.delete_GMExclusivePopupSelBox(swigCPtr);
		}
		// Zeroed whether or not the object was owned, so calls after disposal pass a null pointer.
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  GC.SuppressFinalize(this);
	}
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer deletes the native
  /// object.
  /// </summary>
  public GMExclusivePopupSelBox(GMRenderCanvasCollection rens, IGMSysModel imodp, ModelMethod meth) : this(gmsysPINVOKE.new_GMExclusivePopupSelBox(GMRenderCanvasCollection.getCPtr(rens), IGMSysModel.getCPtr(imodp), (int)meth), true) {
  }

  public ExclSelBoxType getExclSelBoxType() {
    ExclSelBoxType ret = (ExclSelBoxType)gmsysPINVOKE.GMExclusivePopupSelBox_getExclSelBoxType(swigCPtr);
    return ret;
  }

  public bool isInProgress() {
    bool ret = gmsysPINVOKE.GMExclusivePopupSelBox_isInProgress(swigCPtr);
    return ret;
  }

  public bool isImpSurfProgress() {
    bool ret = gmsysPINVOKE.GMExclusivePopupSelBox_isImpSurfProgress(swigCPtr);
    return ret;
  }

  public bool isNamedHorizProgress() {
    bool ret = gmsysPINVOKE.GMExclusivePopupSelBox_isNamedHorizProgress(swigCPtr);
    return ret;
  }

  public void setimodel(IGMSysModel imodp) {
    gmsysPINVOKE.GMExclusivePopupSelBox_setimodel(swigCPtr, IGMSysModel.getCPtr(imodp));
  }

  public BackdropRegType TypeOfBackdropRegisteration() {
    BackdropRegType ret = (BackdropRegType)gmsysPINVOKE.GMExclusivePopupSelBox_TypeOfBackdropRegisteration(swigCPtr);
    return ret;
  }

  public int performRegisterBackdropPoint(BackdropRegType pttype, IPoint pt, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_performRegisterBackdropPoint(swigCPtr, (int)pttype, IPoint.getCPtr(pt), IGMRenderCanvas.getCPtr(render));
    // A native error is stored as a pending exception rather than crossing the boundary, so it is
    // checked right after the call and thrown here before ret is returned.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int doMouseStart(IPoint pt, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_doMouseStart(swigCPtr, IPoint.getCPtr(pt), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int doMouseMove(IPoint pt, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_doMouseMove(swigCPtr, IPoint.getCPtr(pt), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int doMouseRelease(IPoint pt, IGMRenderCanvas render) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_doMouseRelease(swigCPtr, IPoint.getCPtr(pt), IGMRenderCanvas.getCPtr(render));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads map to separate native entry points, one setting type, method and point type
  /// along with visibility, one only visibility.
  /// </summary>
  public void ShowOrHide(ExclSelBoxType type, ModelMethod meth, BackdropRegType pttype, bool show) {
    gmsysPINVOKE.GMExclusivePopupSelBox_ShowOrHide__SWIG_0(swigCPtr, (int)type, (int)meth, (int)pttype, show);
  }

  public void ShowOrHide(bool show) {
    gmsysPINVOKE.GMExclusivePopupSelBox_ShowOrHide__SWIG_1(swigCPtr, show);
  }

  public void setBackdropRegPoint(DPoint wcoord) {
    gmsysPINVOKE.GMExclusivePopupSelBox_setBackdropRegPoint(swigCPtr, DPoint.getCPtr(wcoord));
  }

  public void refresh() {
    gmsysPINVOKE.GMExclusivePopupSelBox_refresh(swigCPtr);
  }

  public int extendToInfinity(int xdir, int zdir) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_extendToInfinity(swigCPtr, xdir, zdir);
    return ret;
  }

  public int extendToNextSurf(int xdir, int zdir) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_extendToNextSurf(swigCPtr, xdir, zdir);
    return ret;
  }

  public int applyAndStretchImage(ModelMethod meth) {
    int ret = gmsysPINVOKE.GMExclusivePopupSelBox_applyAndStretchImage(swigCPtr, (int)meth);
    return ret;
  }

  /// <summary>
  /// Get and set go straight to the native object each time, so no value is cached on the managed
  /// side.
  /// </summary>
  public ExclSelBoxType selboxtype {
    set {
      gmsysPINVOKE.GMExclusivePopupSelBox_selboxtype_set(swigCPtr, (int)value);
    } 
    get {
      ExclSelBoxType ret = (ExclSelBoxType)gmsysPINVOKE.GMExclusivePopupSelBox_selboxtype_get(swigCPtr);
      return ret;
    } 
  }

  public ModelMethod modelmeth {
    set {
      gmsysPINVOKE.GMExclusivePopupSelBox_modelmeth_set(swigCPtr, (int)value);
    } 
    get {
      ModelMethod ret = (ModelMethod)gmsysPINVOKE.GMExclusivePopupSelBox_modelmeth_get(swigCPtr);
      return ret;
    } 
  }

  public BackdropRegType pt_type {
    set {
      gmsysPINVOKE.GMExclusivePopupSelBox_pt_type_set(swigCPtr, (int)value);
    } 
    get {
      BackdropRegType ret = (BackdropRegType)gmsysPINVOKE.GMExclusivePopupSelBox_pt_type_get(swigCPtr);
      return ret;
    } 
  }

}

}
