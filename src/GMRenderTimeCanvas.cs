/*
 * Wraps a native time canvas built on the model base. It overrides the title, pane-to-world
 * coordinate conversion, cursor handling after a mouse move and horizontal eye change. Sync, draw
 * and vertical eye change are not overridden here and come from the base classes.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMRenderTimeCanvas : GMRenderModelBaseCanvas {
  private HandleRef swigCPtr;

  public GMRenderTimeCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderTimeCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMRenderTimeCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the caller never disposes, the finalizer runs the same Dispose path.
  /// </summary>
  ~GMRenderTimeCanvas() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeat call never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderTimeCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create an owned native canvas; this one binds it to a display.
  /// </summary>
  public GMRenderTimeCanvas(IDisplay dsp) : this(gmsysPINVOKE.new_GMRenderTimeCanvas__SWIG_0(IDisplay.getCPtr(dsp)), true) {
  }

  public GMRenderTimeCanvas() : this(gmsysPINVOKE.new_GMRenderTimeCanvas__SWIG_1(), true) {
  }

  public override string canvasTitle() {
    string ret = gmsysPINVOKE.GMRenderTimeCanvas_canvasTitle(swigCPtr);
    return ret;
  }

  public override void convertPaneLocToRWCAndStatusLocZ(DPoint pos, D3Point rwc, ref double status_zloc) {
    // status_zloc is passed by ref so native code can write the caller's variable, and a pending
    // native exception is rethrown.
    gmsysPINVOKE.GMRenderTimeCanvas_convertPaneLocToRWCAndStatusLocZ(swigCPtr, DPoint.getCPtr(pos), D3Point.getCPtr(rwc), ref status_zloc);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int handleCursorsOnPostMouseMove(IPoint pos) {
    // The int result is native code's and is returned only after the pending-exception check.
    int ret = gmsysPINVOKE.GMRenderTimeCanvas_handleCursorsOnPostMouseMove(swigCPtr, IPoint.getCPtr(pos));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool horzChangeEye(DRange vis, bool rescaled, bool flash) {
    bool ret = gmsysPINVOKE.GMRenderTimeCanvas_horzChangeEye(swigCPtr, DRange.getCPtr(vis), rescaled, flash);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
