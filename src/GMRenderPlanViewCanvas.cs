/*
 * Wraps a native plan-view canvas that derives directly from IGMRenderCanvas rather than the model
 * base. It therefore defines its own highlight sync and draw methods and has no model-method or
 * move-cut-Z members. The collection holds it through setPlanRenderCanvas and the planRenderCanvas
 * property.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMRenderPlanViewCanvas : IGMRenderCanvas {
  private HandleRef swigCPtr;

  public GMRenderPlanViewCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderPlanViewCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMRenderPlanViewCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the caller never disposes, the finalizer runs the same Dispose path.
  /// </summary>
  ~GMRenderPlanViewCanvas() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeat call never deletes twice.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderPlanViewCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create an owned native canvas; this one binds it to the given display.
  /// </summary>
  public GMRenderPlanViewCanvas(IDisplay dsp) : this(gmsysPINVOKE.new_GMRenderPlanViewCanvas__SWIG_0(IDisplay.getCPtr(dsp)), true) {
  }

  public GMRenderPlanViewCanvas() : this(gmsysPINVOKE.new_GMRenderPlanViewCanvas__SWIG_1(), true) {
  }

  public override string canvasTitle() {
    string ret = gmsysPINVOKE.GMRenderPlanViewCanvas_canvasTitle(swigCPtr);
    return ret;
  }

  public override void convertPaneLocToRWCAndStatusLocZ(DPoint pos, D3Point rwc, ref double status_zloc) {
    // status_zloc is passed by ref so native code can write the caller's variable, and pending
    // native exceptions are rethrown.
    gmsysPINVOKE.GMRenderPlanViewCanvas_convertPaneLocToRWCAndStatusLocZ(swigCPtr, DPoint.getCPtr(pos), D3Point.getCPtr(rwc), ref status_zloc);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void syncCanvasCore() {
    gmsysPINVOKE.GMRenderPlanViewCanvas_syncCanvasCore(swigCPtr);
  }

  public override void drawCanvasCore() {
    gmsysPINVOKE.GMRenderPlanViewCanvas_drawCanvasCore(swigCPtr);
  }

  public override void SetUCSRect(DRect ucs, DRect dcs) {
    // Both rectangles go across as handles; a null rectangle passes a zero pointer.
    gmsysPINVOKE.GMRenderPlanViewCanvas_SetUCSRect(swigCPtr, DRect.getCPtr(ucs), DRect.getCPtr(dcs));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dosyncHighlight(IRect iarea, bool onpaper) {
    gmsysPINVOKE.GMRenderPlanViewCanvas_dosyncHighlight(swigCPtr, IRect.getCPtr(iarea), onpaper);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void drawHighlight() {
    gmsysPINVOKE.GMRenderPlanViewCanvas_drawHighlight(swigCPtr);
  }

}

}
