/*
 * Wraps the native canvas base that the depth and time canvases extend. It adds a stored model
 * method, highlight sync and drawing, reset of chosen items, and the move-cut-Z interaction. It is
 * also the type GMRenderCanvasCollection.getmodelrender returns. Calls that take point or
 * rectangle handles check for and rethrow pending native exceptions, and the other calls here do
 * not.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMRenderModelBaseCanvas : IGMRenderCanvas {
  private HandleRef swigCPtr;

  /// <summary>
  /// This class has no constructor that creates a native object; it only wraps an existing pointer.
  /// </summary>
  public GMRenderModelBaseCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderModelBaseCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMRenderModelBaseCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMRenderModelBaseCanvas() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose never deletes
          // twice.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderModelBaseCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal then releases the handle to the same object kept by the canvas base.
      base.Dispose();
    }
  }

  public ModelMethod modelmeth {
    set {
      // The method is stored natively as an int.
      gmsysPINVOKE.GMRenderModelBaseCanvas_modelmeth_set(swigCPtr, (int)value);
    } 
    get {
      // The getter casts back without a range check, so a native int outside the enum's named
      // values gives an unnamed ModelMethod value.
      ModelMethod ret = (ModelMethod)gmsysPINVOKE.GMRenderModelBaseCanvas_modelmeth_get(swigCPtr);
      return ret;
    } 
  }

  public override void syncCanvasCore() {
    gmsysPINVOKE.GMRenderModelBaseCanvas_syncCanvasCore(swigCPtr);
  }

  public override void drawCanvasCore() {
    gmsysPINVOKE.GMRenderModelBaseCanvas_drawCanvasCore(swigCPtr);
  }

  public override void SetUCSRect(DRect ucs, DRect dcs) {
    gmsysPINVOKE.GMRenderModelBaseCanvas_SetUCSRect(swigCPtr, DRect.getCPtr(ucs), DRect.getCPtr(dcs));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dosyncHighlight(IRect iarea, bool onpaper) {
    // The area goes across by handle and onpaper unchanged, and any pending native exception is
    // rethrown.
    gmsysPINVOKE.GMRenderModelBaseCanvas_dosyncHighlight(swigCPtr, IRect.getCPtr(iarea), onpaper);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void drawHighlight() {
    gmsysPINVOKE.GMRenderModelBaseCanvas_drawHighlight(swigCPtr);
  }

  public void resetChosen() {
    gmsysPINVOKE.GMRenderModelBaseCanvas_resetChosen(swigCPtr);
  }

  public bool isMoveCutZActive() {
    // Asks native code whether a move-cut-Z is in progress; nothing is cached here.
    bool ret = gmsysPINVOKE.GMRenderModelBaseCanvas_isMoveCutZActive(swigCPtr);
    return ret;
  }

  public bool StartMoveCutZ(IPoint pos) {
    // Both point-taking move steps return native code's bool and rethrow any pending native
    // exception.
    bool ret = gmsysPINVOKE.GMRenderModelBaseCanvas_StartMoveCutZ(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool DoNextoMoveCutZ(IPoint pos) {
    bool ret = gmsysPINVOKE.GMRenderModelBaseCanvas_DoNextoMoveCutZ(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AbortMoveCutZ() {
    // Abort and accept take no handle argument and do no pending-exception check.
    bool ret = gmsysPINVOKE.GMRenderModelBaseCanvas_AbortMoveCutZ(swigCPtr);
    return ret;
  }

  public bool AcceptMoveCutZ() {
    bool ret = gmsysPINVOKE.GMRenderModelBaseCanvas_AcceptMoveCutZ(swigCPtr);
    return ret;
  }

}

}
