/*
 * Wraps a native gravity canvas on the anomaly-base canvas. Apart from construction and disposal
 * it overrides only the title, so drawing and syncing come from the base classes.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class GMRenderGravCanvas : GMRenderAnomBaseCanvas {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the raw one.
  /// </summary>
  public GMRenderGravCanvas(IntPtr cPtr, bool cMemoryOwn) : base(gmsysPINVOKE.GMRenderGravCanvas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GMRenderGravCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMRenderGravCanvas() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared first, so repeated Dispose calls never delete twice.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_GMRenderGravCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors make a native canvas owned by this wrapper; this one binds it to the given
  /// display.
  /// </summary>
  public GMRenderGravCanvas(IDisplay dsp) : this(gmsysPINVOKE.new_GMRenderGravCanvas__SWIG_0(IDisplay.getCPtr(dsp)), true) {
  }

  public GMRenderGravCanvas() : this(gmsysPINVOKE.new_GMRenderGravCanvas__SWIG_1(), true) {
  }

  public override string canvasTitle() {
    string ret = gmsysPINVOKE.GMRenderGravCanvas_canvasTitle(swigCPtr);
    return ret;
  }

}

}
