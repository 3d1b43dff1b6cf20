/*
 * Exposes a native coordinate-system object to .NET through the gmsysPINVOKE entry points, each
 * call passing the held handle as its first argument. The object stores a projection, its Hotine
 * projection, an azimuth and a profile origin. It converts single points and point lists between
 * model or profile coordinates and real-world coordinates under a given projection handle, and
 * loads and saves its state to files. A few static members read or change settings that belong to
 * no instance. Dispose or the finalizer releases the native object only when this wrapper owns it.
 */
namespace Ixritra.GMSys.SWIG {

using System;
using System.Runtime.InteropServices;

public class ECSInfo : IDisposable {
  /// <summary>
  /// Native object handle; HandleRef keeps this wrapper reachable for the length of each native
  /// call that receives it, and after Dispose the handle is zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; cleared before the delete so
  /// that deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  public ECSInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer rather than a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ECSInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer falls back to Dispose when the caller never disposed, so an owned native object
  /// is still freed.
  /// </summary>
  ~ECSInfo() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the handle is zeroed after the first call, so later calls skip the delete; a
  /// non-owning wrapper only forgets its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          gmsysPINVOKE.delete_ECSInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object from pGeo and takes ownership of it, so Dispose deletes it.
  /// </summary>
  public ECSInfo(IntPtr pGeo) : this(gmsysPINVOKE.new_ECSInfo(pGeo), true) {
  }

  /// <summary>
  /// Static: the value is read and written through native calls with no instance handle, so it
  /// applies to all instances.
  /// </summary>
  public static double GMSys_Geo_YDir { get { double ret = gmsysPINVOKE.ECSInfo_GMSys_Geo_YDir_get(); return ret; } set { gmsysPINVOKE.ECSInfo_GMSys_Geo_YDir_set(value); } }

  public static double GMSys_Geo_ZDir { get { double ret = gmsysPINVOKE.ECSInfo_GMSys_Geo_ZDir_get(); return ret; } set { gmsysPINVOKE.ECSInfo_GMSys_Geo_ZDir_set(value); } }

  /// <summary>
  /// Static switch with no instance handle, so it affects all instances.
  /// </summary>
  public static void GMSys_ZPlus_UP(bool is_up) {
    gmsysPINVOKE.ECSInfo_GMSys_ZPlus_UP(is_up);
  }

  public static bool IsHotineCoordSysEnabled() {
    bool ret = gmsysPINVOKE.ECSInfo_IsHotineCoordSysEnabled();
    return ret;
  }

  public static void EnableHotineCoordSys(bool enabled) {
    gmsysPINVOKE.ECSInfo_EnableHotineCoordSys(enabled);
  }

  public static bool is_ixritra_gmsys2d_enabled() {
    bool ret = gmsysPINVOKE.ECSInfo_is_ixritra_gmsys2d_enabled();
    return ret;
  }

  public bool is_projection_valid() {
    bool ret = gmsysPINVOKE.ECSInfo_is_projection_valid(swigCPtr);
    return ret;
  }

  public bool is_profile_origin_valid() {
    bool ret = gmsysPINVOKE.ECSInfo_is_profile_origin_valid(swigCPtr);
    return ret;
  }

  public bool is_hotine_available() {
    bool ret = gmsysPINVOKE.ECSInfo_is_hotine_available(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload without an argument calls a separate native entry point, so its behaviour may
  /// differ from passing false here; the int result comes straight from native code.
  /// </summary>
  public virtual int GenerateHotineCoordSys(bool force_generate) {
    int ret = gmsysPINVOKE.ECSInfo_GenerateHotineCoordSys__SWIG_0(swigCPtr, force_generate);
    return ret;
  }

  public virtual int GenerateHotineCoordSys() {
    int ret = gmsysPINVOKE.ECSInfo_GenerateHotineCoordSys__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool copyHotineIPJTo(IntPtr dest_hipj) {
    bool ret = gmsysPINVOKE.ECSInfo_copyHotineIPJTo(swigCPtr, dest_hipj);
    return ret;
  }

  public virtual bool copyHotineIIPJTo(Ixritra.Engine.Core.SWIG.IIPJ dest_iipj) {
    bool ret = gmsysPINVOKE.ECSInfo_copyHotineIIPJTo(swigCPtr, Ixritra.Engine.Core.SWIG.IIPJ.getCPtr(dest_iipj));
    return ret;
  }

  /// <summary>
  /// The native side returns a BSTR; it is copied into a managed string and then freed here, so the
  /// caller owns no native memory.
  /// </summary>
  public string getHotineGeoXMLProjection() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getHotineGeoXMLProjection(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public bool setHotineGeoXMLProjection(string wxmlstr) {
    bool ret = gmsysPINVOKE.ECSInfo_setHotineGeoXMLProjection(swigCPtr, wxmlstr);
    // Rethrows, as a managed exception, an error that the native call recorded while handling the
    // string argument; without this check the error would be lost.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setHotineProjectionFromHIPJ(IntPtr hIPJ) {
    bool ret = gmsysPINVOKE.ECSInfo_setHotineProjectionFromHIPJ(swigCPtr, hIPJ);
    return ret;
  }

  public bool loadHotineGeoXMLProjectionFile(string wxmlfile) {
    bool ret = gmsysPINVOKE.ECSInfo_loadHotineGeoXMLProjectionFile(swigCPtr, wxmlfile);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getAzimuth() {
    double ret = gmsysPINVOKE.ECSInfo_getAzimuth(swigCPtr);
    return ret;
  }

  public virtual void setAzimuth(double azimuth) {
    gmsysPINVOKE.ECSInfo_setAzimuth(swigCPtr, azimuth);
  }

  public virtual D3Point getProfileOrigin() {
    // The returned wrapper owns the native point it wraps and deletes it on Dispose.
    D3Point ret = new D3Point(gmsysPINVOKE.ECSInfo_getProfileOrigin(swigCPtr), true);
    return ret;
  }

  public virtual void setProfileOrigin(D3Point origInM) {
    gmsysPINVOKE.ECSInfo_setProfileOrigin(swigCPtr, D3Point.getCPtr(origInM));
    // Raises any exception recorded while passing origInM; a null origInM is sent as a zero
    // handle.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getProfileScaleExtToM() {
    double ret = gmsysPINVOKE.ECSInfo_getProfileScaleExtToM(swigCPtr);
    return ret;
  }

  public double getProfileScaleExtToKM() {
    double ret = gmsysPINVOKE.ECSInfo_getProfileScaleExtToKM(swigCPtr);
    return ret;
  }

  public string getProjectionUnitAndScale() {
    // Unlike the neighbouring getters, no BSTR is freed here; conversion of the result is left
    // entirely to the interop declaration.
    string ret = gmsysPINVOKE.ECSInfo_getProjectionUnitAndScale(swigCPtr);
    return ret;
  }

  public string getProjectionUnitName() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getProjectionUnitName(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public string getProjectionDatumName() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getProjectionDatumName(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public string getProjectionGXFDatum() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getProjectionGXFDatum(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public string getProjectionMethodName() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getProjectionMethodName(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public string getProjectionPCSName() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getProjectionPCSName(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public string getProjectionUnitAbbrName() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getProjectionUnitAbbrName(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public virtual string getGXFProjectionInfoStr() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getGXFProjectionInfoStr(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public bool setGXFProjectionInfo(string projstr, string datum, string method, string unit, string localDatum) {
    bool ret = gmsysPINVOKE.ECSInfo_setGXFProjectionInfo(swigCPtr, projstr, datum, method, unit, localDatum);
    return ret;
  }

  /// <summary>
  /// All five strings are passed by ref, so the native call can fill them in; localDatumLen is
  /// passed through unchanged next to localDatum.
  /// </summary>
  public bool getGXFProjectionInfo(ref UTF8RefString projstr, ref UTF8RefString datum, ref UTF8RefString method, ref UTF8RefString unit, ref UTF8RefString localDatum, int localDatumLen) {
    bool ret = gmsysPINVOKE.ECSInfo_getGXFProjectionInfo(swigCPtr, ref projstr, ref datum, ref method, ref unit, ref localDatum, localDatumLen);
    return ret;
  }

  public virtual string getGeoXMLProjectionInfo() {
    IntPtr ret = gmsysPINVOKE.ECSInfo_getGeoXMLProjectionInfo(swigCPtr);
    string str = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return str;
  }

  public virtual bool setGeoXMLProjectionInfo(string wxmlstr) {
    bool ret = gmsysPINVOKE.ECSInfo_setGeoXMLProjectionInfo(swigCPtr, wxmlstr);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool copyIPJTo(IntPtr dest_hipj) {
    bool ret = gmsysPINVOKE.ECSInfo_copyIPJTo(swigCPtr, dest_hipj);
    return ret;
  }

  public virtual bool copyIIPJTo(Ixritra.Engine.Core.SWIG.IIPJ dest_iipj) {
    bool ret = gmsysPINVOKE.ECSInfo_copyIIPJTo(swigCPtr, Ixritra.Engine.Core.SWIG.IIPJ.getCPtr(dest_iipj));
    return ret;
  }

  public virtual bool setProjectionFromIIPJ(Ixritra.Engine.Core.SWIG.IIPJ src_iipj) {
    bool ret = gmsysPINVOKE.ECSInfo_setProjectionFromIIPJ(swigCPtr, Ixritra.Engine.Core.SWIG.IIPJ.getCPtr(src_iipj));
    return ret;
  }

  public virtual bool setProjectionFromHIPJ(IntPtr hIPJ) {
    bool ret = gmsysPINVOKE.ECSInfo_setProjectionFromHIPJ(swigCPtr, hIPJ);
    return ret;
  }

  public D3Point convertModelToRWC(D3Point pt3d, IntPtr out_ipj) {
    // out_ipj is a raw projection handle passed through unchanged; the result owns its native
    // point, and any error recorded by the native call is thrown here after the wrapper is built.
    D3Point ret = new D3Point(gmsysPINVOKE.ECSInfo_convertModelToRWC(swigCPtr, D3Point.getCPtr(pt3d), out_ipj), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public D3Point convertRWCToModel(D3Point xyzPt, IntPtr hIPJSrc) {
    D3Point ret = new D3Point(gmsysPINVOKE.ECSInfo_convertRWCToModel(swigCPtr, D3Point.getCPtr(xyzPt), hIPJSrc), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads xyzList and writes into pt3dListOut, which the caller must create; the int status comes
  /// straight from the native call.
  /// </summary>
  public int convertRWCToModelProfilePoints(IntPtr hIPJSrc, D3PointList xyzList, D3PointList pt3dListOut) {
    return gmsysPINVOKE.ECSInfo_convertRWCToModelProfilePoints(swigCPtr, hIPJSrc, D3PointList.getCPtr(xyzList), D3PointList.getCPtr(pt3dListOut));
  }

  /// <summary>
  /// Horizon variant: converts 3D real-world points into a list of 2D profile points.
  /// </summary>
  public int convertHorizonRWCToProfilePoints(IntPtr hIPJSrc, D3PointList xyzList, DPointList ptListOut) {
    return gmsysPINVOKE.ECSInfo_convertHorizonRWCToProfilePoints(swigCPtr, hIPJSrc, D3PointList.getCPtr(xyzList), DPointList.getCPtr(ptListOut));
  }

  public int convertAnomalyRWCToProfilePoints(IntPtr hIPJSrc, D3PointList xyzList, D3PointList staposListOut) {
    return gmsysPINVOKE.ECSInfo_convertAnomalyRWCToProfilePoints(swigCPtr, hIPJSrc, D3PointList.getCPtr(xyzList), D3PointList.getCPtr(staposListOut));
  }

  /// <summary>
  /// Reverse of the profile-to-model conversion: fills xyzListOut from pt3dListIn using the hIPJDst
  /// projection.
  /// </summary>
  public int convertModelProfilePointsToRWC(D3PointList pt3dListIn, IntPtr hIPJDst, D3PointList xyzListOut) {
    return gmsysPINVOKE.ECSInfo_convertModelProfilePointsToRWC(swigCPtr, D3PointList.getCPtr(pt3dListIn), hIPJDst, D3PointList.getCPtr(xyzListOut));
  }

  public int convertHorizonProfilePointsToRWC(DPointList ptListIn, IntPtr hIPJDst, D3PointList xyzListOut) {
    return gmsysPINVOKE.ECSInfo_convertHorizonProfilePointsToRWC(swigCPtr, DPointList.getCPtr(ptListIn), hIPJDst, D3PointList.getCPtr(xyzListOut));
  }

  public int convertAnomalyProfilePointsToRWC(D3PointList staposListIn, IntPtr hIPJDst, D3PointList xyzListOut) {
    return gmsysPINVOKE.ECSInfo_convertAnomalyProfilePointsToRWC(swigCPtr, D3PointList.getCPtr(staposListIn), hIPJDst, D3PointList.getCPtr(xyzListOut));
  }

  /// <summary>
  /// Static: needs no instance, taking the pGeo context and both projection handles explicitly.
  /// </summary>
  public static int convertRWCPointListOverIPJ(IntPtr pGeo, IntPtr inIPJ, D3PointList xyzList_in, IntPtr outIPJ, D3PointList pt3dList_out) {
    return gmsysPINVOKE.ECSInfo_convertRWCPointListOverIPJ(pGeo, inIPJ, D3PointList.getCPtr(xyzList_in), outIPJ, D3PointList.getCPtr(pt3dList_out));
  }

  public static D3Point convertRWCPointOverIPJ(IntPtr pGeo, IntPtr inIPJ, D3Point xyz_in, IntPtr outIPJ) {
    D3Point ret = new D3Point(gmsysPINVOKE.ECSInfo_convertRWCPointOverIPJ(pGeo, inIPJ, D3Point.getCPtr(xyz_in), outIPJ), true);
    return ret;
  }

  public void eraseall() {
    gmsysPINVOKE.ECSInfo_eraseall(swigCPtr);
  }

  public virtual void copyContentFrom(ECSInfo from) {
    gmsysPINVOKE.ECSInfo_copyContentFrom(swigCPtr, ECSInfo.getCPtr(from));
  }

  /// <summary>
  /// The clone is wrapped without ownership, so disposing it does not delete the native copy; a
  /// zero pointer from native code yields null.
  /// </summary>
  public virtual ECSInfo ipClone() {
    IntPtr cPtr = gmsysPINVOKE.ECSInfo_ipClone(swigCPtr);
    ECSInfo ret = (cPtr == IntPtr.Zero) ? null : new ECSInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// File load and save return the native int status unchanged and do not check for a pending
  /// exception.
  /// </summary>
  public virtual int loadFromECSFile(string ecsfilename) {
    int ret = gmsysPINVOKE.ECSInfo_loadFromECSFile(swigCPtr, ecsfilename);
    return ret;
  }

  public virtual int saveToECSFile(string ecsfilename) {
    int ret = gmsysPINVOKE.ECSInfo_saveToECSFile(swigCPtr, ecsfilename);
    return ret;
  }

  public int saveToHotineXMLFile(string xmlfilename) {
    int ret = gmsysPINVOKE.ECSInfo_saveToHotineXMLFile(swigCPtr, xmlfilename);
    return ret;
  }

  /// <summary>
  /// Overload with lineName; the two-argument form calls a separate native entry point.
  /// </summary>
  public virtual int savePointsAsXYZ(string filename, D3PointList pt3dList_in, string lineName) {
    int ret = gmsysPINVOKE.ECSInfo_savePointsAsXYZ__SWIG_0(swigCPtr, filename, D3PointList.getCPtr(pt3dList_in), lineName);
    return ret;
  }

  public virtual int savePointsAsXYZ(string filename, D3PointList pt3dList_in) {
    int ret = gmsysPINVOKE.ECSInfo_savePointsAsXYZ__SWIG_1(swigCPtr, filename, D3PointList.getCPtr(pt3dList_in));
    return ret;
  }

}

}
