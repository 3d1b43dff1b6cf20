/*
 * Wraps a native rendering canvas, letting managed code set its coordinate mapping, window and
 * device-context handles, background and redraw cycle through gmsysPINVOKE. Objects handed back,
 * the NGTrans2D map and the IDisplay canvas, come as non-owning wrappers, while raw handles travel
 * as IntPtr. SetICSRect and SetUCSRect are the only calls here that check for a pending native
 * exception and rethrow it. is_being_printed is static, so it is one value shared by every canvas.
 */
namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

public class IRenderCanvas : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IRenderCanvas(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRenderCanvas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRenderCanvas() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IRenderCanvas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// IDisplay.getCPtr turns a null display into a zero pointer; the new native canvas is owned and
  /// deleted on Dispose.
  /// </summary>
  public IRenderCanvas(IDisplay dsp) : this(gmsysPINVOKE.new_IRenderCanvas__SWIG_0(IDisplay.getCPtr(dsp)), true) {
  }

  public IRenderCanvas() : this(gmsysPINVOKE.new_IRenderCanvas__SWIG_1(), true) {
  }

  public virtual NGTrans2D map() {
    IntPtr cPtr = gmsysPINVOKE.IRenderCanvas_map(swigCPtr);
    // Non-owning: disposing the returned NGTrans2D leaves the native map alone, and a zero pointer
    // yields null.
    NGTrans2D ret = (cPtr == IntPtr.Zero) ? null : new NGTrans2D(cPtr, false);
    return ret;
  }

  public virtual void setMap(NGTrans2D m) {
    gmsysPINVOKE.IRenderCanvas_setMap(swigCPtr, NGTrans2D.getCPtr(m));
  }

  public IDisplay canvas() {
    IntPtr cPtr = gmsysPINVOKE.IRenderCanvas_canvas(swigCPtr);
    IDisplay ret = (cPtr == IntPtr.Zero) ? null : new IDisplay(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The HDC and HWND accessors pass raw Win32 handles as IntPtr without wrapping them, so no
  /// managed code here releases them.
  /// </summary>
  public virtual IntPtr getHDC() {
    IntPtr ret = gmsysPINVOKE.IRenderCanvas_getHDC(swigCPtr);
    return ret;
  }

  public virtual void setHDC(IntPtr hdc) {
    gmsysPINVOKE.IRenderCanvas_setHDC(swigCPtr, hdc);
  }

  public virtual IntPtr getHWND() {
    IntPtr ret = gmsysPINVOKE.IRenderCanvas_getHWND(swigCPtr);
    return ret;
  }

  public virtual void setHWND(IntPtr hwnd) {
    gmsysPINVOKE.IRenderCanvas_setHWND(swigCPtr, hwnd);
  }

  public virtual double AspectRatio() {
    double ret = gmsysPINVOKE.IRenderCanvas_AspectRatio(swigCPtr);
    return ret;
  }

  public virtual double SearchRadius(int pixeps) {
    double ret = gmsysPINVOKE.IRenderCanvas_SearchRadius(swigCPtr, pixeps);
    return ret;
  }

  /// <summary>
  /// The result is not returned; area is passed by pointer, and a null IRect sends a zero pointer.
  /// </summary>
  public virtual void getInsideArea(IRect area) {
    gmsysPINVOKE.IRenderCanvas_getInsideArea(swigCPtr, IRect.getCPtr(area));
  }

  public virtual void SetICSRect(IRect ics) {
    gmsysPINVOKE.IRenderCanvas_SetICSRect(swigCPtr, IRect.getCPtr(ics));
    // The native call may record an exception instead of throwing across the boundary; Retrieve
    // takes it and it is rethrown here, so this setter can throw.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetUCSRect(DRect ucs, DRect dcs) {
    gmsysPINVOKE.IRenderCanvas_SetUCSRect(swigCPtr, DRect.getCPtr(ucs), DRect.getCPtr(dcs));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearBackgroundIfNeeded() {
    gmsysPINVOKE.IRenderCanvas_clearBackgroundIfNeeded(swigCPtr);
  }

  public virtual int getBackgroundColor() {
    int ret = gmsysPINVOKE.IRenderCanvas_getBackgroundColor(swigCPtr);
    return ret;
  }

  public virtual void setBackgroundColor(int backc) {
    gmsysPINVOKE.IRenderCanvas_setBackgroundColor(swigCPtr, backc);
  }

  /// <summary>
  /// bmp is a raw handle passed through unchanged; this wrapper takes no ownership of it.
  /// </summary>
  public virtual void setBackgroundImage(IntPtr bmp) {
    gmsysPINVOKE.IRenderCanvas_setBackgroundImage(swigCPtr, bmp);
  }

  public virtual void resetBackgroundImage() {
    gmsysPINVOKE.IRenderCanvas_resetBackgroundImage(swigCPtr);
  }

  /// <summary>
  /// Both hide methods return the native int unchanged; this class attaches no meaning to it.
  /// </summary>
  public virtual int hideDrawFullCrossHairCursor() {
    int ret = gmsysPINVOKE.IRenderCanvas_hideDrawFullCrossHairCursor(swigCPtr);
    return ret;
  }

  public virtual int hideDrawUserCursor() {
    int ret = gmsysPINVOKE.IRenderCanvas_hideDrawUserCursor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Core methods are virtual while syncCanvas and drawCanvas are not. Each still calls its own
  /// native entry point, so overriding a Core method here does not alter what syncCanvas runs.
  /// </summary>
  public virtual void syncCanvasCore() {
    gmsysPINVOKE.IRenderCanvas_syncCanvasCore(swigCPtr);
  }

  public virtual void drawCanvasCore() {
    gmsysPINVOKE.IRenderCanvas_drawCanvasCore(swigCPtr);
  }

  public void syncCanvas() {
    gmsysPINVOKE.IRenderCanvas_syncCanvas(swigCPtr);
  }

  public void drawCanvas() {
    gmsysPINVOKE.IRenderCanvas_drawCanvas(swigCPtr);
  }

  public virtual void repaint() {
    gmsysPINVOKE.IRenderCanvas_repaint(swigCPtr);
  }

  public virtual void dosync() {
    gmsysPINVOKE.IRenderCanvas_dosync(swigCPtr);
  }

  public virtual void resync() {
    gmsysPINVOKE.IRenderCanvas_resync(swigCPtr);
  }

  public virtual void predraw() {
    gmsysPINVOKE.IRenderCanvas_predraw(swigCPtr);
  }

  public virtual void dodraw() {
    gmsysPINVOKE.IRenderCanvas_dodraw(swigCPtr);
  }

  public virtual void postdraw() {
    gmsysPINVOKE.IRenderCanvas_postdraw(swigCPtr);
  }

  public virtual void dosync_ifneeded() {
    gmsysPINVOKE.IRenderCanvas_dosync_ifneeded(swigCPtr);
  }

  public virtual void update() {
    gmsysPINVOKE.IRenderCanvas_update(swigCPtr);
  }

  public virtual bool is_sync_needed() {
    bool ret = gmsysPINVOKE.IRenderCanvas_is_sync_needed(swigCPtr);
    return ret;
  }

  public bool getNeedBackgroundErase() {
    bool ret = gmsysPINVOKE.IRenderCanvas_getNeedBackgroundErase(swigCPtr);
    return ret;
  }

  public void setNeedBackgroundErase(bool erased) {
    gmsysPINVOKE.IRenderCanvas_setNeedBackgroundErase(swigCPtr, erased);
  }

  public virtual bool shouldSkipDrawing() {
    bool ret = gmsysPINVOKE.IRenderCanvas_shouldSkipDrawing(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static: setting it from any canvas, or with no canvas at all, changes the value every canvas
  /// reads.
  /// </summary>
  public static bool is_being_printed {
    set {
      gmsysPINVOKE.IRenderCanvas_is_being_printed_set(value);
    } 
    get {
      bool ret = gmsysPINVOKE.IRenderCanvas_is_being_printed_get();
      return ret;
    } 
  }

}

}
