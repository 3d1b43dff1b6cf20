/*
 * Wraps a native model object so managed code can drive it. Most members forward straight to a
 * matching entry point in gmsysPINVOKE and pass the HandleRef in swigCPtr as the target. A wrapper
 * either owns its native object or only borrows it. ipCreate returns an owning wrapper, which
 * Dispose or the finalizer deletes exactly once; the list, view and info accessors and
 * getCurrentTransferGMSysModel return borrowed wrappers, which never delete. Enum values cross the
 * boundary as plain ints, and some calls check gmsysPINVOKE.SWIGPendingException afterwards so
 * native errors are rethrown as managed exceptions. The static members read and write native
 * settings that take no model handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.GMSys.SWIG {

public class IGMSysModel : global::System.IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper. HandleRef keeps the wrapper reachable until a
  /// native call that receives it returns. Dispose replaces it with a zero handle, so any instance
  /// call made afterwards passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. Dispose clears it before deleting,
  /// which caps the delete at one call. It is protected, so derived wrappers can read or change
  /// ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Accepts any native pointer without checking it. cMemoryOwn alone decides whether Dispose later
  /// deletes it: ipCreate passes true, and the lookup methods in this class pass false.
  /// </summary>
  public IGMSysModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle used in native calls. A null wrapper maps to a zero handle, so
  /// setCurrentTransferIGMSysModel(null) or copyAndAddWell(well, null) hands the native side a null
  /// pointer instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(IGMSysModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It reuses
  /// Dispose, so an owning wrapper that is left undisposed still frees its native model here.
  /// </summary>
  ~IGMSysModel() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once. The first call on an owning wrapper deletes the native model.
  /// Any later call sees the zero handle and only suppresses finalization. A borrowed wrapper is
  /// detached and its native object is left alone.
  /// </summary>
  public virtual void Dispose() {

    // Locks on the wrapper itself, so two threads disposing at the same moment cannot both reach
    // the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated or re-entrant Dispose
          // finds nothing left to own.
          swigCMemOwn = false;
          gmsysPINVOKE.delete_IGMSysModel(swigCPtr);
        }
        // Reached for borrowed wrappers too. It detaches this wrapper from the address without
        // touching the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including an already-zero handle, so the finalizer never calls Dispose
      // again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new native model from the raw pGeo handle. A null native result gives null. Otherwise
  /// the caller gets an owning wrapper and should Dispose it to free the native model.
  /// </summary>
  public static IGMSysModel ipCreate(IntPtr pGeo) {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_ipCreate(pGeo);
    IGMSysModel ret = (cPtr == IntPtr.Zero) ? null : new IGMSysModel(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Returns the raw native handle without a wrapper. Nothing here frees it or ties its lifetime to
  /// this object.
  /// </summary>
  public virtual IntPtr getGeoGXHandle() {
    IntPtr ret = gmsysPINVOKE.IGMSysModel_getGeoGXHandle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// extra_percent goes through unchanged, and the int comes back as the native side returns it.
  /// The parameterless overload below calls a separate native entry point, so any default it
  /// applies is set in native code and not by this wrapper.
  /// </summary>
  public virtual int WarnIfCapacityBlocksNearFull(double extra_percent) {
    int ret = gmsysPINVOKE.IGMSysModel_WarnIfCapacityBlocksNearFull__SWIG_0(swigCPtr, extra_percent);
    return ret;
  }

  /// <summary>
  /// No percentage is sent; the native entry point chooses its own behaviour.
  /// </summary>
  public virtual int WarnIfCapacityBlocksNearFull() {
    int ret = gmsysPINVOKE.IGMSysModel_WarnIfCapacityBlocksNearFull__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same pattern as the block check: an explicit-percent form and a parameterless form, each with
  /// its own native entry point.
  /// </summary>
  public virtual int WarnIfCapacitySurfacesNearFull(double extra_percent) {
    int ret = gmsysPINVOKE.IGMSysModel_WarnIfCapacitySurfacesNearFull__SWIG_0(swigCPtr, extra_percent);
    return ret;
  }

  public virtual int WarnIfCapacitySurfacesNearFull() {
    int ret = gmsysPINVOKE.IGMSysModel_WarnIfCapacitySurfacesNearFull__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// rdg is cast to its underlying int, so any GMType value, named or not, reaches native code as
  /// that number.
  /// </summary>
  public virtual int WarnIfCapacityStationsNearFull(GMType rdg, double extra_percent) {
    int ret = gmsysPINVOKE.IGMSysModel_WarnIfCapacityStationsNearFull__SWIG_0(swigCPtr, (int)rdg, extra_percent);
    return ret;
  }

  /// <summary>
  /// Differs from the overload above only in omitting extra_percent, which is left to the native
  /// entry point.
  /// </summary>
  public virtual int WarnIfCapacityStationsNearFull(GMType rdg) {
    int ret = gmsysPINVOKE.IGMSysModel_WarnIfCapacityStationsNearFull__SWIG_1(swigCPtr, (int)rdg);
    return ret;
  }

  public virtual double getAzimuth() {
    double ret = gmsysPINVOKE.IGMSysModel_getAzimuth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the value through as given; the wrapper does no normalisation or range check.
  /// </summary>
  public virtual void setAzimuth(double azimuth) {
    gmsysPINVOKE.IGMSysModel_setAzimuth(swigCPtr, azimuth);
  }

  /// <summary>
  /// Wraps the returned native point with ownership true. Disposing the D3Point deletes the native
  /// point it wraps, and this has no effect on the model.
  /// </summary>
  public virtual D3Point getProfileOrigin() {
    D3Point ret = new D3Point(gmsysPINVOKE.IGMSysModel_getProfileOrigin(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This coordinate form does not check for pending native exceptions, unlike the D3Point overload
  /// below.
  /// </summary>
  public virtual void setProfileOrigin(double x, double y, double z) {
    gmsysPINVOKE.IGMSysModel_setProfileOrigin__SWIG_0(swigCPtr, x, y, z);
  }

  /// <summary>
  /// After the call it checks for a pending native exception and rethrows it. Errors the native
  /// side reports while handling origInM therefore surface here as managed exceptions.
  /// </summary>
  public virtual void setProfileOrigin(D3Point origInM) {
    gmsysPINVOKE.IGMSysModel_setProfileOrigin__SWIG_1(swigCPtr, D3Point.getCPtr(origInM));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the given scale. The parameterless overload calls its own native entry point, and the
  /// wrapper supplies no value for it.
  /// </summary>
  public virtual void setProfileScaleExtToM(double scale) {
    gmsysPINVOKE.IGMSysModel_setProfileScaleExtToM__SWIG_0(swigCPtr, scale);
  }

  public virtual void setProfileScaleExtToM() {
    gmsysPINVOKE.IGMSysModel_setProfileScaleExtToM__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Same two-overload arrangement as setProfileScaleExtToM: an explicit scale, or a separate
  /// native entry point with none.
  /// </summary>
  public virtual void setProfileScaleKMToExt(double scale) {
    gmsysPINVOKE.IGMSysModel_setProfileScaleKMToExt__SWIG_0(swigCPtr, scale);
  }

  public virtual void setProfileScaleKMToExt() {
    gmsysPINVOKE.IGMSysModel_setProfileScaleKMToExt__SWIG_1(swigCPtr);
  }

  public virtual bool isProjectionValid() {
    bool ret = gmsysPINVOKE.IGMSysModel_isProjectionValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// hIPJ is a raw native handle passed as is. A false result is returned to the caller and is not
  /// turned into an exception.
  /// </summary>
  public virtual bool setProjectionFromHIPJ(IntPtr hIPJ) {
    bool ret = gmsysPINVOKE.IGMSysModel_setProjectionFromHIPJ(swigCPtr, hIPJ);
    return ret;
  }

  /// <summary>
  /// dest_ipj is a caller-supplied raw handle. The only feedback is the native bool; there is no
  /// exception check.
  /// </summary>
  public virtual bool copyIPJTo(IntPtr dest_ipj) {
    bool ret = gmsysPINVOKE.IGMSysModel_copyIPJTo(swigCPtr, dest_ipj);
    return ret;
  }

  public virtual double getBackgroundDensity() {
    double ret = gmsysPINVOKE.IGMSysModel_getBackgroundDensity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The background density and susceptibility setters below pass their doubles through with no
  /// validation in this wrapper.
  /// </summary>
  public virtual void setBackgroundDensity(double den) {
    gmsysPINVOKE.IGMSysModel_setBackgroundDensity(swigCPtr, den);
  }

  public virtual double getBackgroundSusc() {
    double ret = gmsysPINVOKE.IGMSysModel_getBackgroundSusc(swigCPtr);
    return ret;
  }

  public virtual void setBackgroundSusc(double susc) {
    gmsysPINVOKE.IGMSysModel_setBackgroundSusc(swigCPtr, susc);
  }

  /// <summary>
  /// rdg selects which per-type orientation is read. The int cast means an unnamed GMType value is
  /// still sent.
  /// </summary>
  public virtual double getGradAxisOrientation(GMType rdg) {
    double ret = gmsysPINVOKE.IGMSysModel_getGradAxisOrientation(swigCPtr, (int)rdg);
    return ret;
  }

  public virtual void setGradAxisOrientation(GMType rdg, double orient) {
    gmsysPINVOKE.IGMSysModel_setGradAxisOrientation(swigCPtr, (int)rdg, orient);
  }

  public virtual double getFieldMagnitude() {
    double ret = gmsysPINVOKE.IGMSysModel_getFieldMagnitude(swigCPtr);
    return ret;
  }

  public virtual double getFieldInclination() {
    double ret = gmsysPINVOKE.IGMSysModel_getFieldInclination(swigCPtr);
    return ret;
  }

  public virtual double getFieldDeclination() {
    double ret = gmsysPINVOKE.IGMSysModel_getFieldDeclination(swigCPtr);
    return ret;
  }

  public virtual void setFieldMagnitude(double mag) {
    gmsysPINVOKE.IGMSysModel_setFieldMagnitude(swigCPtr, mag);
  }

  public virtual void setFieldInclination(double inc) {
    gmsysPINVOKE.IGMSysModel_setFieldInclination(swigCPtr, inc);
  }

  public virtual void setFieldDeclination(double dec) {
    gmsysPINVOKE.IGMSysModel_setFieldDeclination(swigCPtr, dec);
  }

  /// <summary>
  /// Sets all three field values in one native call, as opposed to the three separate setters
  /// above.
  /// </summary>
  public virtual void setEarthMagnField(double _mag, double inc, double dec) {
    gmsysPINVOKE.IGMSysModel_setEarthMagnField(swigCPtr, _mag, inc, dec);
  }

  /// <summary>
  /// Two overloads map to two native entry points: the block id alone, or a GMType plus the id. bid
  /// is not range-checked here.
  /// </summary>
  public virtual void setBlockChanged(int bid) {
    gmsysPINVOKE.IGMSysModel_setBlockChanged__SWIG_0(swigCPtr, bid);
  }

  public virtual void setBlockChanged(GMType rdg, int bid) {
    gmsysPINVOKE.IGMSysModel_setBlockChanged__SWIG_1(swigCPtr, (int)rdg, bid);
  }

  /// <summary>
  /// meth and rdg travel as ints. The overload without rdg reaches a different native entry point
  /// rather than filling in a value here.
  /// </summary>
  public virtual void setSurfaceChanged(ModelMethod meth, GMType rdg, int sid) {
    gmsysPINVOKE.IGMSysModel_setSurfaceChanged__SWIG_0(swigCPtr, (int)meth, (int)rdg, sid);
  }

  public virtual void setSurfaceChanged(ModelMethod meth, int sid) {
    gmsysPINVOKE.IGMSysModel_setSurfaceChanged__SWIG_1(swigCPtr, (int)meth, sid);
  }

  /// <summary>
  /// setTotalCalc has three overloads, each with its own native entry point: type and profile, type
  /// only, and no arguments. resetTotalCalc exists only in the type-and-profile form.
  /// </summary>
  public virtual void setTotalCalc(GMType rdg, ProfileID prof) {
    gmsysPINVOKE.IGMSysModel_setTotalCalc__SWIG_0(swigCPtr, (int)rdg, (int)prof);
  }

  public virtual void resetTotalCalc(GMType rdg, ProfileID prof) {
    gmsysPINVOKE.IGMSysModel_resetTotalCalc(swigCPtr, (int)rdg, (int)prof);
  }

  public virtual void setTotalCalc(GMType rdg) {
    gmsysPINVOKE.IGMSysModel_setTotalCalc__SWIG_1(swigCPtr, (int)rdg);
  }

  public virtual void setTotalCalc() {
    gmsysPINVOKE.IGMSysModel_setTotalCalc__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Returns a borrowed list wrapper (ownership false), so disposing it never deletes the native
  /// list. Returns null when the native side returns a null pointer for this type.
  /// </summary>
  public virtual IGMStationList getistations(GMType type) {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getistations(swigCPtr, (int)type);
    IGMStationList ret = (cPtr == IntPtr.Zero) ? null : new IGMStationList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Borrowed and nullable like getistations; meth selects which surface list is returned.
  /// </summary>
  public virtual IGMSurfaceList getisurfaces(ModelMethod meth) {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getisurfaces(swigCPtr, (int)meth);
    IGMSurfaceList ret = (cPtr == IntPtr.Zero) ? null : new IGMSurfaceList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This accessor and the view, well and horizon accessors after it share the borrowed,
  /// null-on-zero pattern. Each call builds a fresh wrapper, so two calls never give
  /// reference-equal objects.
  /// </summary>
  public virtual IGMBlockList getiblocks() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getiblocks(swigCPtr);
    IGMBlockList ret = (cPtr == IntPtr.Zero) ? null : new IGMBlockList(cPtr, false);
    return ret;
  }

  public virtual IGMViewList getiviews() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getiviews(swigCPtr);
    IGMViewList ret = (cPtr == IntPtr.Zero) ? null : new IGMViewList(cPtr, false);
    return ret;
  }

  public virtual IGMWellList getiwells() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getiwells(swigCPtr);
    IGMWellList ret = (cPtr == IntPtr.Zero) ? null : new IGMWellList(cPtr, false);
    return ret;
  }

  public virtual IGMNamedHorizonList getihorizons() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getihorizons(swigCPtr);
    IGMNamedHorizonList ret = (cPtr == IntPtr.Zero) ? null : new IGMNamedHorizonList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Five overloads reach five native entry points. They take a model-space point list with its
  /// unit, parallel X/Z arrays, a single depth, or two real-world forms that carry a projection
  /// wrapper.
  /// </summary>
  public virtual void setTopoSurface(DPointList topoInModelSpace, UnitType topo_unit) {
    gmsysPINVOKE.IGMSysModel_setTopoSurface__SWIG_0(swigCPtr, DPointList.getCPtr(topoInModelSpace), (int)topo_unit);
  }

  /// <summary>
  /// n_pts is passed as given and is not taken from the array lengths. The caller must keep it no
  /// larger than either array.
  /// </summary>
  public virtual void setTopoSurface(int n_pts, double[] X_topoInModelSpace, double[] Z_topoInModelSpace, UnitType topo_unit) {
    gmsysPINVOKE.IGMSysModel_setTopoSurface__SWIG_1(swigCPtr, n_pts, X_topoInModelSpace, Z_topoInModelSpace, (int)topo_unit);
  }

  public virtual void setTopoSurface(double depth_z, UnitType depth_unit) {
    gmsysPINVOKE.IGMSysModel_setTopoSurface__SWIG_2(swigCPtr, depth_z, (int)depth_unit);
  }

  /// <summary>
  /// ipIPJ goes through IIPJ.getCPtr, and the points stay in the caller's D3PointList; only handles
  /// cross the boundary.
  /// </summary>
  public virtual void setTopoSurface(Ixritra.Engine.Core.SWIG.IIPJ ipIPJ, D3PointList topoInRWC) {
    gmsysPINVOKE.IGMSysModel_setTopoSurface__SWIG_3(swigCPtr, Ixritra.Engine.Core.SWIG.IIPJ.getCPtr(ipIPJ), D3PointList.getCPtr(topoInRWC));
  }

  /// <summary>
  /// npts is again independent of the array lengths. It must not exceed the length of xpts, ypts or
  /// zpts.
  /// </summary>
  public virtual void setTopoSurface(Ixritra.Engine.Core.SWIG.IIPJ ipIPJ, int npts, double[] xpts, double[] ypts, double[] zpts) {
    gmsysPINVOKE.IGMSysModel_setTopoSurface__SWIG_4(swigCPtr, Ixritra.Engine.Core.SWIG.IIPJ.getCPtr(ipIPJ), npts, xpts, ypts, zpts);
  }

  /// <summary>
  /// Sends the view rectangle by handle, along with unit codes, the bottom depth and the topography
  /// flag. Returns the native int, unless a pending native exception is thrown first.
  /// </summary>
  public virtual int buildBaseModel(ModelMethod meth, DRect fullview, UnitType view_x_unit, UnitType view_z_unit, double bot_depth_km_or_secs, UnitType bot_depth_unit, bool add_default_topography_horiz) {
    int ret = gmsysPINVOKE.IGMSysModel_buildBaseModel(swigCPtr, (int)meth, DRect.getCPtr(fullview), (int)view_x_unit, (int)view_z_unit, bot_depth_km_or_secs, (int)bot_depth_unit, add_default_topography_horiz);
    // Checked before ret is returned. A native error reported during the call becomes a managed
    // exception, and the status code is discarded.
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DRect form rethrows pending native exceptions. The four-double overload below makes no
  /// such check.
  /// </summary>
  public virtual int generateFullView(DRect fullview, ModelMethod meth, UnitType x_unit, UnitType z_unit) {
    int ret = gmsysPINVOKE.IGMSysModel_generateFullView__SWIG_0(swigCPtr, DRect.getCPtr(fullview), (int)meth, (int)x_unit, (int)z_unit);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int generateFullView(double x1, double z1, double x2, double z2, ModelMethod meth, UnitType x_unit, UnitType z_unit) {
    int ret = gmsysPINVOKE.IGMSysModel_generateFullView__SWIG_1(swigCPtr, x1, z1, x2, z2, (int)meth, (int)x_unit, (int)z_unit);
    return ret;
  }

  /// <summary>
  /// added_block_ids is handed to native code by handle; this wrapper neither reads nor clears it.
  /// The overload without meth calls its own native entry point.
  /// </summary>
  public virtual int incorporateHorizonAtDepth(string horizName, double depth_z, double snap_distance_xol, IntegerList added_block_ids, UnitType depth_or_xol_unit, ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizonAtDepth__SWIG_0(swigCPtr, horizName, depth_z, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)depth_or_xol_unit, (int)meth);
    return ret;
  }

  public virtual int incorporateHorizonAtDepth(string horizName, double depth_z, double snap_distance_xol, IntegerList added_block_ids, UnitType depth_or_xol_unit) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizonAtDepth__SWIG_1(swigCPtr, horizName, depth_z, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)depth_or_xol_unit);
    return ret;
  }

  /// <summary>
  /// hIPJ_xyz is a raw projection handle. Three overloads drop meth and then xol_unit in turn, and
  /// each calls a separate native entry point instead of supplying defaults.
  /// </summary>
  public virtual int incorporateHorizon(string horizName, IntPtr hIPJ_xyz, D3PointList xyzList, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids, UnitType xol_unit, ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizon__SWIG_0(swigCPtr, horizName, hIPJ_xyz, D3PointList.getCPtr(xyzList), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)xol_unit, (int)meth);
    return ret;
  }

  public virtual int incorporateHorizon(string horizName, IntPtr hIPJ_xyz, D3PointList xyzList, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids, UnitType xol_unit) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizon__SWIG_1(swigCPtr, horizName, hIPJ_xyz, D3PointList.getCPtr(xyzList), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)xol_unit);
    return ret;
  }

  public virtual int incorporateHorizon(string horizName, IntPtr hIPJ_xyz, D3PointList xyzList, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizon__SWIG_2(swigCPtr, horizName, hIPJ_xyz, D3PointList.getCPtr(xyzList), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids));
    return ret;
  }

  /// <summary>
  /// Model-space counterpart of incorporateHorizon. It takes a DPointList and no projection handle,
  /// and uses the same three-overload pattern.
  /// </summary>
  public virtual int incorporateHorizonInModelSpace(string horizName, DPointList horzpts, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids, UnitType xol_unit, ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizonInModelSpace__SWIG_0(swigCPtr, horizName, DPointList.getCPtr(horzpts), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)xol_unit, (int)meth);
    return ret;
  }

  public virtual int incorporateHorizonInModelSpace(string horizName, DPointList horzpts, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids, UnitType xol_unit) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizonInModelSpace__SWIG_1(swigCPtr, horizName, DPointList.getCPtr(horzpts), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)xol_unit);
    return ret;
  }

  public virtual int incorporateHorizonInModelSpace(string horizName, DPointList horzpts, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateHorizonInModelSpace__SWIG_2(swigCPtr, horizName, DPointList.getCPtr(horzpts), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids));
    return ret;
  }

  /// <summary>
  /// Returns an owning StringArray, unlike the borrowed wrappers from findHorizonByName and
  /// getihorizons. Dispose it to free the native array.
  /// </summary>
  public virtual StringArray getHorizonNameList() {
    StringArray ret = new StringArray(gmsysPINVOKE.IGMSysModel_getHorizonNameList(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup returns a null pointer for name. Otherwise it returns a
  /// borrowed horizon wrapper.
  /// </summary>
  public virtual IGMNamedHorizon findHorizonByName(string name) {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_findHorizonByName(swigCPtr, name);
    IGMNamedHorizon ret = (cPtr == IntPtr.Zero) ? null : new IGMNamedHorizon(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Input and output points each have their own projection handle, so results can be requested in
  /// a different projection from the input. The bool is the native result.
  /// </summary>
  public virtual bool getHorizonPoints(IGMNamedHorizon ihoriz, D3PointList given_xypts_rwc, IntPtr input_ipj, D3PointList d3pts_rwc_out, IntPtr output_ipj) {
    bool ret = gmsysPINVOKE.IGMSysModel_getHorizonPoints(swigCPtr, IGMNamedHorizon.getCPtr(ihoriz), D3PointList.getCPtr(given_xypts_rwc), input_ipj, D3PointList.getCPtr(d3pts_rwc_out), output_ipj);
    return ret;
  }

  /// <summary>
  /// The clip volume is passed by handle together with a separate raw projection handle. The int
  /// result comes straight from native code.
  /// </summary>
  public virtual int getHorizonPolylineList(IGMNamedHorizon ihoriz, D3PointList given_xypts_rwc, IntPtr input_ipj, bool sampling_at_block_vertices, D3PolylineList polylines_out_rwc, IntPtr output_ipj, Ixritra.Engine.Core.SWIG.GS_D3VOLUME clipVolume_in_rwc, IntPtr clipVolume_ipj) {
    int ret = gmsysPINVOKE.IGMSysModel_getHorizonPolylineList(swigCPtr, IGMNamedHorizon.getCPtr(ihoriz), D3PointList.getCPtr(given_xypts_rwc), input_ipj, sampling_at_block_vertices, D3PolylineList.getCPtr(polylines_out_rwc), output_ipj, Ixritra.Engine.Core.SWIG.GS_D3VOLUME.getCPtr(clipVolume_in_rwc), clipVolume_ipj);
    return ret;
  }

  /// <summary>
  /// xyzoutfile is passed as a path string, and the bool reports native success. The all-horizons
  /// variant below has the same shape without a horizon argument.
  /// </summary>
  public virtual bool getHorizonAsXYZFile(IGMNamedHorizon ihoriz, D3PointList given_xypts_rwc, IntPtr input_ipj, string xyzoutfile, IntPtr output_ipj) {
    bool ret = gmsysPINVOKE.IGMSysModel_getHorizonAsXYZFile(swigCPtr, IGMNamedHorizon.getCPtr(ihoriz), D3PointList.getCPtr(given_xypts_rwc), input_ipj, xyzoutfile, output_ipj);
    return ret;
  }

  public virtual bool getAllHorizonAsXYZFile(D3PointList given_xypts_rwc, IntPtr input_ipj, string xyzoutfile, IntPtr output_ipj) {
    bool ret = gmsysPINVOKE.IGMSysModel_getAllHorizonAsXYZFile(swigCPtr, D3PointList.getCPtr(given_xypts_rwc), input_ipj, xyzoutfile, output_ipj);
    return ret;
  }

  /// <summary>
  /// ipply is a caller-supplied wrapper passed by handle; the wrapper hands it over and does not
  /// read it back.
  /// </summary>
  public virtual bool getHorizonPointsAsPPLYInModelSpace(IGMNamedHorizon ihoriz, D3PointList given_xypts_rwc, IntPtr input_ipj, Ixritra.Engine.Core.SWIG.IPPLY ipply) {
    bool ret = gmsysPINVOKE.IGMSysModel_getHorizonPointsAsPPLYInModelSpace(swigCPtr, IGMNamedHorizon.getCPtr(ihoriz), D3PointList.getCPtr(given_xypts_rwc), input_ipj, Ixritra.Engine.Core.SWIG.IPPLY.getCPtr(ipply));
    return ret;
  }

  /// <summary>
  /// One projection handle, one position list and seven observation lists go into a single native
  /// call. This wrapper does not compare their lengths.
  /// </summary>
  public virtual int incorporateGravAnomaly(IntPtr hIPJ, D3PointList xyzList, DoubleList regular_obsList, DoubleList gzx_obsList, DoubleList gzy_obsList, DoubleList gzz_obsList, DoubleList gxx_obsList, DoubleList gyy_obsList, DoubleList gxy_obsList) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateGravAnomaly(swigCPtr, hIPJ, D3PointList.getCPtr(xyzList), DoubleList.getCPtr(regular_obsList), DoubleList.getCPtr(gzx_obsList), DoubleList.getCPtr(gzy_obsList), DoubleList.getCPtr(gzz_obsList), DoubleList.getCPtr(gxx_obsList), DoubleList.getCPtr(gyy_obsList), DoubleList.getCPtr(gxy_obsList));
    return ret;
  }

  /// <summary>
  /// Magnetic counterpart of incorporateGravAnomaly, with three observation lists instead of seven.
  /// </summary>
  public virtual int incorporateMagnAnomaly(IntPtr hIPJ, D3PointList xyzList, DoubleList regular_obsList, DoubleList btx_obsList, DoubleList btz_obsList) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateMagnAnomaly(swigCPtr, hIPJ, D3PointList.getCPtr(xyzList), DoubleList.getCPtr(regular_obsList), DoubleList.getCPtr(btx_obsList), DoubleList.getCPtr(btz_obsList));
    return ret;
  }

  /// <summary>
  /// Model-space variants drop the projection handle; positions are taken as already in model
  /// space.
  /// </summary>
  public virtual int incorporateGravAnomalyInModelSpace(D3PointList stapos, DoubleList regular_obsList, DoubleList gzx_obsList, DoubleList gzy_obsList, DoubleList gzz_obsList, DoubleList gxx_obsList, DoubleList gyy_obsList, DoubleList gxy_obsList) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateGravAnomalyInModelSpace(swigCPtr, D3PointList.getCPtr(stapos), DoubleList.getCPtr(regular_obsList), DoubleList.getCPtr(gzx_obsList), DoubleList.getCPtr(gzy_obsList), DoubleList.getCPtr(gzz_obsList), DoubleList.getCPtr(gxx_obsList), DoubleList.getCPtr(gyy_obsList), DoubleList.getCPtr(gxy_obsList));
    return ret;
  }

  public virtual int incorporateMagnAnomalyInModelSpace(D3PointList stapos, DoubleList regular_obsList, DoubleList btx_obsList, DoubleList btz_obsList) {
    int ret = gmsysPINVOKE.IGMSysModel_incorporateMagnAnomalyInModelSpace(swigCPtr, D3PointList.getCPtr(stapos), DoubleList.getCPtr(regular_obsList), DoubleList.getCPtr(btx_obsList), DoubleList.getCPtr(btz_obsList));
    return ret;
  }

  /// <summary>
  /// Both grid routines take a grid spec by handle and two raw projection handles, and they return
  /// the native int status.
  /// </summary>
  public virtual int CalculateProfileGridsAndSave(ModelMethod meth, IGMGeoGridSpec gridspec, IntPtr in_rwc_ipj, IntPtr out_ipj) {
    int ret = gmsysPINVOKE.IGMSysModel_CalculateProfileGridsAndSave(swigCPtr, (int)meth, IGMGeoGridSpec.getCPtr(gridspec), in_rwc_ipj, out_ipj);
    return ret;
  }

  public virtual int CalculateProfileVertGridAndSave(ModelMethod meth, IGMGeoVertGridSpec gridspec, IntPtr in_rwc_ipj, IntPtr out_ipj) {
    int ret = gmsysPINVOKE.IGMSysModel_CalculateProfileVertGridAndSave(swigCPtr, (int)meth, IGMGeoVertGridSpec.getCPtr(gridspec), in_rwc_ipj, out_ipj);
    return ret;
  }

  /// <summary>
  /// Returns null or a borrowed view. Passing one of these back to setCurrView sends only its
  /// native pointer.
  /// </summary>
  public virtual IGMView getCurrView() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getCurrView(swigCPtr);
    IGMView ret = (cPtr == IntPtr.Zero) ? null : new IGMView(cPtr, false);
    return ret;
  }

  public virtual void setCurrView(IGMView view) {
    gmsysPINVOKE.IGMSysModel_setCurrView(swigCPtr, IGMView.getCPtr(view));
  }

  /// <summary>
  /// corner_xypts_rwc is supplied by the caller and passed by handle; the return value is the
  /// native int.
  /// </summary>
  public virtual int getPlanViewBound(IGMView iview, DPointList corner_xypts_rwc, IntPtr out_ipj) {
    int ret = gmsysPINVOKE.IGMSysModel_getPlanViewBound(swigCPtr, IGMView.getCPtr(iview), DPointList.getCPtr(corner_xypts_rwc), out_ipj);
    return ret;
  }

  public virtual bool getPlanViewBoundAsPPLY(IGMView iview, Ixritra.Engine.Core.SWIG.IPPLY ipply, IntPtr out_ipj) {
    bool ret = gmsysPINVOKE.IGMSysModel_getPlanViewBoundAsPPLY(swigCPtr, IGMView.getCPtr(iview), Ixritra.Engine.Core.SWIG.IPPLY.getCPtr(ipply), out_ipj);
    return ret;
  }

  public virtual bool getPlanViewBoundAsPLY(IGMView iview, Ixritra.Engine.Core.SWIG.IPLY iply, IntPtr out_ipj) {
    bool ret = gmsysPINVOKE.IGMSysModel_getPlanViewBoundAsPLY(swigCPtr, IGMView.getCPtr(iview), Ixritra.Engine.Core.SWIG.IPLY.getCPtr(iply), out_ipj);
    return ret;
  }

  /// <summary>
  /// Takes an output file path rather than an object. The three plan-view bound variants above and
  /// this one differ only in what receives the result.
  /// </summary>
  public virtual int getPlanViewBoundAsPLYFile(IGMView iview, string plyoutfile, IntPtr out_ipj) {
    int ret = gmsysPINVOKE.IGMSysModel_getPlanViewBoundAsPLYFile(swigCPtr, IGMView.getCPtr(iview), plyoutfile, out_ipj);
    return ret;
  }

  public virtual int generateSimplePlanViewSlices(IGMView iview, Ixritra.Engine.Core.SWIG.IPPLY ipply, IntPtr out_ipj) {
    int ret = gmsysPINVOKE.IGMSysModel_generateSimplePlanViewSlices(swigCPtr, IGMView.getCPtr(iview), Ixritra.Engine.Core.SWIG.IPPLY.getCPtr(ipply), out_ipj);
    return ret;
  }

  /// <summary>
  /// src_model goes through getCPtr, so a null source model reaches native code as a zero pointer.
  /// </summary>
  public virtual int copyAndAddWell(IGMWell src_well, IGMSysModel src_model) {
    int ret = gmsysPINVOKE.IGMSysModel_copyAndAddWell(swigCPtr, IGMWell.getCPtr(src_well), IGMSysModel.getCPtr(src_model));
    return ret;
  }

  /// <summary>
  /// Returns an owning D3Point for the well position in the projection given by out_ipj.
  /// </summary>
  public virtual D3Point getWellRWCLocation(IGMWell iwell, IntPtr out_ipj) {
    D3Point ret = new D3Point(gmsysPINVOKE.IGMSysModel_getWellRWCLocation(swigCPtr, IGMWell.getCPtr(iwell), out_ipj), true);
    return ret;
  }

  /// <summary>
  /// The overload without ipj_for_pos calls a separate native entry point; no projection handle is
  /// filled in here.
  /// </summary>
  public virtual void setWellRWCLocation(IGMWell iwell, D3Point pos_rwc, IntPtr ipj_for_pos) {
    gmsysPINVOKE.IGMSysModel_setWellRWCLocation__SWIG_0(swigCPtr, IGMWell.getCPtr(iwell), D3Point.getCPtr(pos_rwc), ipj_for_pos);
  }

  public virtual void setWellRWCLocation(IGMWell iwell, D3Point pos_rwc) {
    gmsysPINVOKE.IGMSysModel_setWellRWCLocation__SWIG_1(swigCPtr, IGMWell.getCPtr(iwell), D3Point.getCPtr(pos_rwc));
  }

  /// <summary>
  /// pos_rwc_zdir and its projection handle are passed together, and the block id comes from native
  /// code as is.
  /// </summary>
  public virtual int findBlockID(D3Point pos_rwc_zdir, IntPtr ipj_for_pos, ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_findBlockID(swigCPtr, D3Point.getCPtr(pos_rwc_zdir), ipj_for_pos, (int)meth);
    return ret;
  }

  /// <summary>
  /// threshold is explicit. This method does not read the static microBlockThreshold property in
  /// this wrapper.
  /// </summary>
  public virtual int removeMicroBlocks(double threshold) {
    int ret = gmsysPINVOKE.IGMSysModel_removeMicroBlocks(swigCPtr, threshold);
    return ret;
  }

  public virtual int getPointsInModelSpaceOfBlock(int bid, DPointList pts, ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_getPointsInModelSpaceOfBlock(swigCPtr, bid, DPointList.getCPtr(pts), (int)meth);
    return ret;
  }

  public virtual int getPolygonsOfBlock(int bid, D3PolylineList polygons_out_rwc, double yOffset_in_rwc_unit, IntPtr out_ipj, Ixritra.Engine.Core.SWIG.GS_D3VOLUME clipVolume_in_rwc, IntPtr clipVolume_ipj, ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_getPolygonsOfBlock(swigCPtr, bid, D3PolylineList.getCPtr(polygons_out_rwc), yOffset_in_rwc_unit, out_ipj, Ixritra.Engine.Core.SWIG.GS_D3VOLUME.getCPtr(clipVolume_in_rwc), clipVolume_ipj, (int)meth);
    return ret;
  }

  /// <summary>
  /// options is an enum cast to int. Both loadModel and saveModel report through the int status
  /// only and have no exception check.
  /// </summary>
  public virtual int loadModel(string wname, bool incl_image, ModelOpenOption options, bool interactive) {
    int ret = gmsysPINVOKE.IGMSysModel_loadModel(swigCPtr, wname, incl_image, (int)options, interactive);
    return ret;
  }

  public virtual int saveModel(string filename, bool force_overwrite) {
    int ret = gmsysPINVOKE.IGMSysModel_saveModel(swigCPtr, filename, force_overwrite);
    return ret;
  }

  /// <summary>
  /// Returns an owning D3Point, then rethrows any pending native exception before the caller sees
  /// the point.
  /// </summary>
  public virtual D3Point convertModelToRWC(D3Point pt3d, IntPtr out_ipj) {
    D3Point ret = new D3Point(gmsysPINVOKE.IGMSysModel_convertModelToRWC(swigCPtr, D3Point.getCPtr(pt3d), out_ipj), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse direction of convertModelToRWC, with the same ownership and exception handling.
  /// </summary>
  public virtual D3Point convertRWCToModel(D3Point xyzPt, IntPtr hIPJSrc) {
    D3Point ret = new D3Point(gmsysPINVOKE.IGMSysModel_convertRWCToModel(swigCPtr, D3Point.getCPtr(xyzPt), hIPJSrc), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills pt3dOutList through its handle; the int result is whatever the native call returns.
  /// </summary>
  public virtual int convertRWCToModelProfilePoints(IntPtr ipj, D3PointList given_xypts_rwc, D3PointList pt3dOutList) {
    int ret = gmsysPINVOKE.IGMSysModel_convertRWCToModelProfilePoints(swigCPtr, ipj, D3PointList.getCPtr(given_xypts_rwc), D3PointList.getCPtr(pt3dOutList));
    return ret;
  }

  /// <summary>
  /// Returned as an unsigned int.
  /// </summary>
  public virtual uint getUniqueId() {
    uint ret = gmsysPINVOKE.IGMSysModel_getUniqueId(swigCPtr);
    return ret;
  }

  public virtual GMModelOptions getOptions() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getOptions(swigCPtr);
    GMModelOptions ret = (cPtr == IntPtr.Zero) ? null : new GMModelOptions(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native call returns a BSTR. It is copied into a managed string and then freed with
  /// FreeBSTR, so ret no longer depends on native memory.
  /// </summary>
  public virtual string getModelName() {
    IntPtr p=     gmsysPINVOKE.IGMSysModel_getModelName(swigCPtr);
    string ret =   Marshal.PtrToStringBSTR(p);
    Marshal.FreeBSTR(p);
    return ret;
  }

  public virtual void setModelName(string wname) {
    gmsysPINVOKE.IGMSysModel_setModelName(swigCPtr, wname);
  }

  /// <summary>
  /// The native int is cast to UnitGroup without validation. An undefined value comes back as an
  /// unnamed enum value rather than an error.
  /// </summary>
  public virtual UnitGroup getUnitGroup() {
    UnitGroup ret = (UnitGroup)gmsysPINVOKE.IGMSysModel_getUnitGroup(swigCPtr);
    return ret;
  }

  public virtual void setUnitGroup(UnitGroup gu) {
    gmsysPINVOKE.IGMSysModel_setUnitGroup(swigCPtr, (int)gu);
  }

  /// <summary>
  /// Unlike setUnitGroup, this returns a native bool that the caller can test.
  /// </summary>
  public virtual bool changeUnitGroup(UnitGroup ugroup) {
    bool ret = gmsysPINVOKE.IGMSysModel_changeUnitGroup(swigCPtr, (int)ugroup);
    return ret;
  }

  public virtual UnitType getAnomalyUnit(GMType rdg) {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getAnomalyUnit(swigCPtr, (int)rdg);
    return ret;
  }

  public virtual void setAnomalyUnit(GMType rdg, UnitType u) {
    gmsysPINVOKE.IGMSysModel_setAnomalyUnit(swigCPtr, (int)rdg, (int)u);
  }

  public virtual UnitType getAnomalyGradientUnit(GMType rdg) {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getAnomalyGradientUnit(swigCPtr, (int)rdg);
    return ret;
  }

  public virtual void setAnomalyGradientUnit(GMType rdg, UnitType gu) {
    gmsysPINVOKE.IGMSysModel_setAnomalyGradientUnit(swigCPtr, (int)rdg, (int)gu);
  }

  /// <summary>
  /// Only the relative angle has a setter here; getAbsStrikeAngle below is read-only.
  /// </summary>
  public virtual double getRelStrikeAngle() {
    double ret = gmsysPINVOKE.IGMSysModel_getRelStrikeAngle(swigCPtr);
    return ret;
  }

  public virtual void setRelStrikeAngle(double relstrike) {
    gmsysPINVOKE.IGMSysModel_setRelStrikeAngle(swigCPtr, relstrike);
  }

  public virtual double getAbsStrikeAngle() {
    double ret = gmsysPINVOKE.IGMSysModel_getAbsStrikeAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three import-info accessors return borrowed wrappers, or null on a zero pointer.
  /// </summary>
  public virtual GMGDBHorizonImportInfo getGDBHorizonImportInfo() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getGDBHorizonImportInfo(swigCPtr);
    GMGDBHorizonImportInfo ret = (cPtr == IntPtr.Zero) ? null : new GMGDBHorizonImportInfo(cPtr, false);
    return ret;
  }

  public virtual GMGDBGravImportInfo getGDBGravImportInfo() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getGDBGravImportInfo(swigCPtr);
    GMGDBGravImportInfo ret = (cPtr == IntPtr.Zero) ? null : new GMGDBGravImportInfo(cPtr, false);
    return ret;
  }

  public virtual GMGDBMagnImportInfo getGDBMagnImportInfo() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getGDBMagnImportInfo(swigCPtr);
    GMGDBMagnImportInfo ret = (cPtr == IntPtr.Zero) ? null : new GMGDBMagnImportInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around a native model held outside any instance. Each call builds
  /// a new wrapper, so successive calls give distinct objects for the same pointer, and disposing
  /// one never deletes the model.
  /// </summary>
  public static IGMSysModel getCurrentTransferGMSysModel() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getCurrentTransferGMSysModel();
    IGMSysModel ret = (cPtr == IntPtr.Zero) ? null : new IGMSysModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the native pointer is passed; nothing in this method keeps imodp after the call. A null
  /// argument sends a zero pointer via getCPtr.
  /// </summary>
  public static void setCurrentTransferIGMSysModel(IGMSysModel imodp) {
    gmsysPINVOKE.IGMSysModel_setCurrentTransferIGMSysModel(IGMSysModel.getCPtr(imodp));
  }

  /// <summary>
  /// Borrowed list wrapper, or null. The index-based SBR methods below take sbridx as a plain int
  /// with no range check here.
  /// </summary>
  public virtual ISBRCtrlDataList getSBRCtrlData() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getSBRCtrlData(swigCPtr);
    ISBRCtrlDataList ret = (cPtr == IntPtr.Zero) ? null : new ISBRCtrlDataList(cPtr, false);
    return ret;
  }

  public virtual string getSBRMenuItemString(int sbridx) {
    string ret = gmsysPINVOKE.IGMSysModel_getSBRMenuItemString(swigCPtr, sbridx);
    return ret;
  }

  public virtual int getSBRBlockId(int sbridx) {
    int ret = gmsysPINVOKE.IGMSysModel_getSBRBlockId(swigCPtr, sbridx);
    return ret;
  }

  /// <summary>
  /// Takes a DPoint by handle and rethrows any pending native exception before returning the
  /// status.
  /// </summary>
  public virtual int addOrClearSBRByPosAndIndex(ModelMethod meth, DPoint d_pos_clicked, int sbridx) {
    int ret = gmsysPINVOKE.IGMSysModel_addOrClearSBRByPosAndIndex(swigCPtr, (int)meth, DPoint.getCPtr(d_pos_clicked), sbridx);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed wrapper, or null. The same wrapper type is used by updateModelPointsByNewECS.
  /// </summary>
  public virtual ECSInfo getECSInfo() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getECSInfo(swigCPtr);
    ECSInfo ret = (cPtr == IntPtr.Zero) ? null : new ECSInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same BSTR handling as getModelName: the string is copied and then the native buffer is freed.
  /// </summary>
  public virtual string getGXFProjectionInfoStr() {
    IntPtr p=     gmsysPINVOKE.IGMSysModel_getGXFProjectionInfoStr(swigCPtr);
    string ret =   Marshal.PtrToStringBSTR(p);
    Marshal.FreeBSTR(p);
    return ret;
  }

  /// <summary>
  /// Old and new ECS wrappers are passed by handle. A pending native exception raised during the
  /// update is rethrown.
  /// </summary>
  public virtual void updateModelPointsByNewECS(ECSInfo oldECS, ECSInfo newECS) {
    gmsysPINVOKE.IGMSysModel_updateModelPointsByNewECS(swigCPtr, ECSInfo.getCPtr(oldECS), ECSInfo.getCPtr(newECS));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearGroupMoveMarkPoints() {
    gmsysPINVOKE.IGMSysModel_clearGroupMoveMarkPoints(swigCPtr);
  }

  public virtual void clearInvertSelections() {
    gmsysPINVOKE.IGMSysModel_clearInvertSelections(swigCPtr);
  }

  /// <summary>
  /// The two bool flags go straight through; the int result is native.
  /// </summary>
  public virtual int CalculateAll(GMType rdg, bool force_regular, bool force_gradients) {
    int ret = gmsysPINVOKE.IGMSysModel_CalculateAll(swigCPtr, (int)rdg, force_regular, force_gradients);
    return ret;
  }

  /// <summary>
  /// Rethrows pending native exceptions before returning the bool.
  /// </summary>
  public virtual bool setNX0ShiftAt(GMType rdg, DPoint pt) {
    bool ret = gmsysPINVOKE.IGMSysModel_setNX0ShiftAt(swigCPtr, (int)rdg, DPoint.getCPtr(pt));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGMVisSymbolGroupTable getSymbolTable() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getSymbolTable(swigCPtr);
    IGMVisSymbolGroupTable ret = (cPtr == IntPtr.Zero) ? null : new IGMVisSymbolGroupTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// meth selects which backdrop is returned, as a borrowed wrapper or null.
  /// </summary>
  public virtual BackdropInfoData getbackdrop(ModelMethod meth) {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getbackdrop(swigCPtr, (int)meth);
    BackdropInfoData ret = (cPtr == IntPtr.Zero) ? null : new BackdropInfoData(cPtr, false);
    return ret;
  }

  public virtual int convertToUnskewedModel() {
    int ret = gmsysPINVOKE.IGMSysModel_convertToUnskewedModel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning DPoint and rethrows any pending native exception; convertD2TPoint below
  /// follows the same pattern.
  /// </summary>
  public virtual DPoint convertT2DPoint(DPoint tpt) {
    DPoint ret = new DPoint(gmsysPINVOKE.IGMSysModel_convertT2DPoint(swigCPtr, DPoint.getCPtr(tpt)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DPoint convertD2TPoint(DPoint dpt) {
    DPoint ret = new DPoint(gmsysPINVOKE.IGMSysModel_convertD2TPoint(swigCPtr, DPoint.getCPtr(dpt)), true);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isWarpTransformed() {
    bool ret = gmsysPINVOKE.IGMSysModel_isWarpTransformed(swigCPtr);
    return ret;
  }

  public virtual bool isModelSaved() {
    bool ret = gmsysPINVOKE.IGMSysModel_isModelSaved(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only passes the flag to native code; it does not call saveModel.
  /// </summary>
  public virtual void setModelSaved(bool yes) {
    gmsysPINVOKE.IGMSysModel_setModelSaved(swigCPtr, yes);
  }

  public virtual int getGroupMoveMarkPtsCount(ModelMethod meth) {
    int ret = gmsysPINVOKE.IGMSysModel_getGroupMoveMarkPtsCount(swigCPtr, (int)meth);
    return ret;
  }

  public virtual int getInvertCount() {
    int ret = gmsysPINVOKE.IGMSysModel_getInvertCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each unit getter casts the native int to UnitType without validation.
  /// </summary>
  public virtual UnitType getXUnit() {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getXUnit(swigCPtr);
    return ret;
  }

  public virtual UnitType getZUnit() {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getZUnit(swigCPtr);
    return ret;
  }

  public virtual UnitType getTUnit() {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getTUnit(swigCPtr);
    return ret;
  }

  public virtual UnitType getYUnit() {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getYUnit(swigCPtr);
    return ret;
  }

  public virtual UnitType getGUnit() {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getGUnit(swigCPtr);
    return ret;
  }

  public virtual UnitType getMUnit() {
    UnitType ret = (UnitType)gmsysPINVOKE.IGMSysModel_getMUnit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The single-axis setters pass unit codes through unchecked. SetXZUnits and SetXZTUnits set
  /// several axes in one native call.
  /// </summary>
  public virtual void setXUnit(UnitType xu) {
    gmsysPINVOKE.IGMSysModel_setXUnit(swigCPtr, (int)xu);
  }

  public virtual void setZUnit(UnitType zu) {
    gmsysPINVOKE.IGMSysModel_setZUnit(swigCPtr, (int)zu);
  }

  public virtual void setTUnit(UnitType tu) {
    gmsysPINVOKE.IGMSysModel_setTUnit(swigCPtr, (int)tu);
  }

  public virtual void setYUnit(UnitType yu) {
    gmsysPINVOKE.IGMSysModel_setYUnit(swigCPtr, (int)yu);
  }

  public virtual void setGUnit(UnitType gu) {
    gmsysPINVOKE.IGMSysModel_setGUnit(swigCPtr, (int)gu);
  }

  public virtual void setMUnit(UnitType mu) {
    gmsysPINVOKE.IGMSysModel_setMUnit(swigCPtr, (int)mu);
  }

  public virtual void SetXZUnits(UnitType xu, UnitType zu) {
    gmsysPINVOKE.IGMSysModel_SetXZUnits(swigCPtr, (int)xu, (int)zu);
  }

  public virtual void SetXZTUnits(UnitType xu, UnitType zu, UnitType tu) {
    gmsysPINVOKE.IGMSysModel_SetXZTUnits(swigCPtr, (int)xu, (int)zu, (int)tu);
  }

  /// <summary>
  /// Borrowed wrappers, or null, for the window area and the view stack.
  /// </summary>
  public virtual GMModelWinArea getWinArea() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getWinArea(swigCPtr);
    GMModelWinArea ret = (cPtr == IntPtr.Zero) ? null : new GMModelWinArea(cPtr, false);
    return ret;
  }

  public virtual IGMViewStack getiviewstack() {
    IntPtr cPtr = gmsysPINVOKE.IGMSysModel_getiviewstack(swigCPtr);
    IGMViewStack ret = (cPtr == IntPtr.Zero) ? null : new IGMViewStack(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static. The pointer is read as a null-terminated UTF-16 string, and this getter does not free
  /// it.
  /// </summary>
  public static string getProvidedModelName() {
    IntPtr p = gmsysPINVOKE.IGMSysModel_getProvidedModelName();
    return  Marshal.PtrToStringUni(p);
  }

  /// <summary>
  /// Two native entry points for the same name: one takes wmodelname and the other a separately
  /// declared string. The wrapper passes each unchanged.
  /// </summary>
  public static void setProvidedModelName(string wmodelname) {
    gmsysPINVOKE.IGMSysModel_setProvidedModelName(wmodelname);
  }

  public static void setProvidedModelNameUTF8(string utf8_modelname) {
    gmsysPINVOKE.IGMSysModel_setProvidedModelNameUTF8(utf8_modelname);
  }

  /// <summary>
  /// The three capacity getters are static and take no model handle, so they can be read before any
  /// model exists.
  /// </summary>
  public static int getLicenseBlockCapacity() {
    int ret = gmsysPINVOKE.IGMSysModel_getLicenseBlockCapacity();
    return ret;
  }

  public static int getLicenseSurfaceCapacity() {
    int ret = gmsysPINVOKE.IGMSysModel_getLicenseSurfaceCapacity();
    return ret;
  }

  public static int getLicenseStationCapacity() {
    int ret = gmsysPINVOKE.IGMSysModel_getLicenseStationCapacity();
    return ret;
  }

  /// <summary>
  /// This property takes no model handle: get and set go straight to native code, so the value is
  /// not per instance. Casts in both directions do no enum validation.
  /// </summary>
  public static BLK_COLORING_TYPES whatColoring {
    set {
      gmsysPINVOKE.IGMSysModel_whatColoring_set((int)value);
    } 
    get {
      BLK_COLORING_TYPES ret = (BLK_COLORING_TYPES)gmsysPINVOKE.IGMSysModel_whatColoring_get();
      return ret;
    } 
  }

  public static UnitGroup defaultUnitGroup {
    set {
      gmsysPINVOKE.IGMSysModel_defaultUnitGroup_set((int)value);
    } 
    get {
      UnitGroup ret = (UnitGroup)gmsysPINVOKE.IGMSysModel_defaultUnitGroup_get();
      return ret;
    } 
  }

  /// <summary>
  /// forceTransparentFill and forceSolidFill below are independent native flags; nothing in this
  /// wrapper stops both being true.
  /// </summary>
  public static bool forceTransparentFill {
    set {
      gmsysPINVOKE.IGMSysModel_forceTransparentFill_set(value);
    } 
    get {
      bool ret = gmsysPINVOKE.IGMSysModel_forceTransparentFill_get();
      return ret;
    } 
  }

  public static bool forceSolidFill {
    set {
      gmsysPINVOKE.IGMSysModel_forceSolidFill_set(value);
    } 
    get {
      bool ret = gmsysPINVOKE.IGMSysModel_forceSolidFill_get();
      return ret;
    } 
  }

  /// <summary>
  /// A plain native bool with no exception check, like the other bool flags here.
  /// </summary>
  public static bool GMSys_Is_Server {
    set {
      gmsysPINVOKE.IGMSysModel_GMSys_Is_Server_set(value);
    } 
    get {
      bool ret = gmsysPINVOKE.IGMSysModel_GMSys_Is_Server_get();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, exposed as a method rather than a property.
  /// </summary>
  public static bool GMSys_Track_Enabled() {
    bool ret = gmsysPINVOKE.IGMSysModel_GMSys_Track_Enabled();
    return ret;
  }

  public static bool GMSys_Broadcast_CursorPosition {
    set {
      gmsysPINVOKE.IGMSysModel_GMSys_Broadcast_CursorPosition_set(value);
    } 
    get {
      bool ret = gmsysPINVOKE.IGMSysModel_GMSys_Broadcast_CursorPosition_get();
      return ret;
    } 
  }

  /// <summary>
  /// Both accessors check for a pending native exception, so a failure while passing or returning
  /// the string surfaces as a managed exception. The other directory properties below use the same
  /// pattern.
  /// </summary>
  public static string gmsys_default_localAppData {
    set {
      gmsysPINVOKE.IGMSysModel_gmsys_default_localAppData_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_gmsys_default_localAppData_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string ixritra_local_workspace_dir {
    set {
      gmsysPINVOKE.IGMSysModel_ixritra_local_workspace_dir_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_ixritra_local_workspace_dir_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string gmsys_original_data_dir {
    set {
      gmsysPINVOKE.IGMSysModel_gmsys_original_data_dir_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_gmsys_original_data_dir_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string gmsys_original_image_dir {
    set {
      gmsysPINVOKE.IGMSysModel_gmsys_original_image_dir_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_gmsys_original_image_dir_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string gmsys_data_dir {
    set {
      gmsysPINVOKE.IGMSysModel_gmsys_data_dir_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_gmsys_data_dir_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string gmsys_image_dir {
    set {
      gmsysPINVOKE.IGMSysModel_gmsys_image_dir_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_gmsys_image_dir_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string gmsys_backup_dir {
    set {
      gmsysPINVOKE.IGMSysModel_gmsys_backup_dir_set(value);
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = gmsysPINVOKE.IGMSysModel_gmsys_backup_dir_get();
      if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The int settings below pass values straight through. The wrapper checks neither range nor
  /// sign.
  /// </summary>
  public static int max_undo_steps {
    set {
      gmsysPINVOKE.IGMSysModel_max_undo_steps_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMSysModel_max_undo_steps_get();
      return ret;
    } 
  }

  public static int max_prev_views {
    set {
      gmsysPINVOKE.IGMSysModel_max_prev_views_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMSysModel_max_prev_views_get();
      return ret;
    } 
  }

  public static int max_num_keep_files {
    set {
      gmsysPINVOKE.IGMSysModel_max_num_keep_files_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMSysModel_max_num_keep_files_get();
      return ret;
    } 
  }

  public static int backup_period_minutes {
    set {
      gmsysPINVOKE.IGMSysModel_backup_period_minutes_set(value);
    } 
    get {
      int ret = gmsysPINVOKE.IGMSysModel_backup_period_minutes_get();
      return ret;
    } 
  }

  /// <summary>
  /// A static value separate from the threshold argument of removeMicroBlocks.
  /// </summary>
  public static double microBlockThreshold {
    set {
      gmsysPINVOKE.IGMSysModel_microBlockThreshold_set(value);
    } 
    get {
      double ret = gmsysPINVOKE.IGMSysModel_microBlockThreshold_get();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only. Each get fetches a fresh BSTR, copies it and frees it, so it returns a new string
  /// instance every time.
  /// </summary>
  public static string DEFAULT_TOPOGRAPHY_NAME {
    get {
      IntPtr p =     gmsysPINVOKE.IGMSysModel_DEFAULT_TOPOGRAPHY_NAME_get();
      string ret =   Marshal.PtrToStringBSTR(p);
      Marshal.FreeBSTR(p);
      return ret;
    } 
  }

}

}
