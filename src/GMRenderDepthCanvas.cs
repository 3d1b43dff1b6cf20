/*
 * Wraps a native depth canvas built on the model-base canvas. It supplies its own title,
 * pane-to-world coordinate conversion, sync and draw steps, cursor handling after a mouse move,
 * and horizontal and vertical eye changes. Each override forwards this class's handle to its own
 * native entry point, and those taking handle arguments rethrow any pending native exception.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMRenderDepthCanvas : GMRenderModelBaseCanvas {
  private HandleRef swigCPtr;

  /// <summary>
  /// The depth canvas pointer is upcast for the model-base wrapper, so each class in the hierarchy
  /// holds its own handle to the one native object.
  /// </summary>
  public GMRenderDepthCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderDepthCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMRenderDepthCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the caller never disposes, the finalizer runs the same Dispose path.
  /// </summary>
  ~GMRenderDepthCanvas() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so repeated Dispose calls never
          // delete twice.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderDepthCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal then releases the model-base handle to the same native object.
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create a native canvas this wrapper owns; this one binds it to the given
  /// display, and a null display passes a zero pointer.
  /// </summary>
  public GMRenderDepthCanvas(IDisplay dsp) : this(gmsysPINVOKE.new_GMRenderDepthCanvas__SWIG_0(IDisplay.getCPtr(dsp)), true) {
  }

  public GMRenderDepthCanvas() : this(gmsysPINVOKE.new_GMRenderDepthCanvas__SWIG_1(), true) {
  }

  public override string canvasTitle() {
    string ret = gmsysPINVOKE.GMRenderDepthCanvas_canvasTitle(swigCPtr);
    return ret;
  }

  public override void convertPaneLocToRWCAndStatusLocZ(DPoint pos, D3Point rwc, ref double status_zloc) {
    // The position and result point go across as handles. status_zloc is passed by ref, so native
    // code can write the caller's variable.
    gmsysPINVOKE.GMRenderDepthCanvas_convertPaneLocToRWCAndStatusLocZ(swigCPtr, DPoint.getCPtr(pos), D3Point.getCPtr(rwc), ref status_zloc);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void syncCanvasCore() {
    gmsysPINVOKE.GMRenderDepthCanvas_syncCanvasCore(swigCPtr);
  }

  public override void drawCanvasCore() {
    gmsysPINVOKE.GMRenderDepthCanvas_drawCanvasCore(swigCPtr);
  }

  public override int handleCursorsOnPostMouseMove(IPoint pos) {
    int ret = gmsysPINVOKE.GMRenderDepthCanvas_handleCursorsOnPostMouseMove(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool horzChangeEye(DRange vis, bool rescaled, bool flash) {
    // The visible range goes across by handle; the bool result is native code's and is returned
    // after the pending-exception check.
    bool ret = gmsysPINVOKE.GMRenderDepthCanvas_horzChangeEye(swigCPtr, DRange.getCPtr(vis), rescaled, flash);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool vertChangeEye(DRange vis, bool rescaled, bool flash) {
    bool ret = gmsysPINVOKE.GMRenderDepthCanvas_vertChangeEye(swigCPtr, DRange.getCPtr(vis), rescaled, flash);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
