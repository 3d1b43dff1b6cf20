/*
 * Exposes native unit, geometry, messaging, dialog, import and application-lifetime functions to
 * managed callers as one static class. Each method converts its managed arguments into what the
 * matching gmsysPINVOKE entry point takes, makes a single native call and hands back the result.
 * Enums become ints, wrapper objects become native pointers through getCPtr, and handles, strings
 * and arrays pass as given. Where a method checks SWIGPendingException after the call, an error
 * the native side recorded during that call is rethrown here as a managed exception. The class
 * keeps no mutable state of its own: every getter and setter pair reads or writes state held
 * natively.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixritra.GMSys.SWIG {
/// <summary>
/// All members are static. Besides the readonly constant fields, the class stores nothing, so calls
/// can be made in any order as far as this class is concerned.
/// </summary>
public class gmsys {
  /// <summary>
  /// Passes the native ulong straight through. Nothing is counted or cached on the managed side, so
  /// the sequence of values comes entirely from the native implementation.
  /// </summary>
  public static ulong getNextGlobalTick() {
    ulong ret = gmsysPINVOKE.getNextGlobalTick();
    return ret;
  }

  /// <summary>
  /// The native call returns a pointer to a UTF-16 string, and PtrToStringUni copies it into a new
  /// managed string; a zero pointer gives null rather than an exception. This method does not
  /// release the pointer, unlike the BSTR getters further down, which call FreeBSTR after copying.
  /// </summary>
  public static string getUnitGroupName(UnitGroup ug) {
    IntPtr ret = gmsysPINVOKE.getUnitGroupName((int)ug);
    return Marshal.PtrToStringUni(ret);
  }

  /// <summary>
  /// Each valid* check takes a raw int rather than UnitType, so it can test numbers before a caller
  /// casts them into the enum. The four specialised checks that follow have the same pass-through
  /// shape against different native tests.
  /// </summary>
  public static bool validUnit(int id) {
    bool ret = gmsysPINVOKE.validUnit(id);
    return ret;
  }

  public static bool validDistUnit(int id) {
    bool ret = gmsysPINVOKE.validDistUnit(id);
    return ret;
  }

  public static bool validTimeUnit(int id) {
    bool ret = gmsysPINVOKE.validTimeUnit(id);
    return ret;
  }

  public static bool validGravUnit(int id) {
    bool ret = gmsysPINVOKE.validGravUnit(id);
    return ret;
  }

  public static bool validMagnUnit(int id) {
    bool ret = gmsysPINVOKE.validMagnUnit(id);
    return ret;
  }

  /// <summary>
  /// Casting the enum to int sends its underlying value to native code. Neither this method nor
  /// getUnitAbbrID checks the pending-exception flag, so the string returned is the only result.
  /// </summary>
  public static string getUnitID(UnitType id) {
    string ret = gmsysPINVOKE.getUnitID((int)id);
    return ret;
  }

  public static string getUnitAbbrID(UnitType id) {
    string ret = gmsysPINVOKE.getUnitAbbrID((int)id);
    return ret;
  }

  /// <summary>
  /// The factor is computed natively for the ordered pair from, to. A caller converting many values
  /// between one pair can fetch this factor once and pass it to convertValueByFactor, whose
  /// signature takes exactly such a double; convertValueByUnit instead takes the unit pair on every
  /// call.
  /// </summary>
  public static double getFactorTo(UnitType from, UnitType to) {
    double ret = gmsysPINVOKE.getFactorTo((int)from, (int)to);
    return ret;
  }

  public static double convertValueByFactor(double val, double factor) {
    double ret = gmsysPINVOKE.convertValueByFactor(val, factor);
    return ret;
  }

  public static double convertValueByUnit(double val, UnitType from, UnitType to) {
    double ret = gmsysPINVOKE.convertValueByUnit(val, (int)from, (int)to);
    return ret;
  }

  /// <summary>
  /// The int returned natively is cast to UnitType without a range check. In C# such a cast always
  /// succeeds, so a number that matches no named member comes back as an unnamed UnitType value.
  /// Callers that need a known unit can test the int form with validUnit first.
  /// </summary>
  public static UnitType findUnitID(string unitname) {
    UnitType ret = (UnitType)gmsysPINVOKE.findUnitID(unitname);
    return ret;
  }

  /// <summary>
  /// This lookup and the five Unit*ID methods after it map a UnitGroup to a UnitType by sending the
  /// group as an int and casting the int result back. They share the same unchecked cast as
  /// findUnitID.
  /// </summary>
  public static UnitType UnitMagID(UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitMagID((int)g);
    return ret;
  }

  public static UnitType UnitEarthFieldID(UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitEarthFieldID((int)g);
    return ret;
  }

  public static UnitType UnitRemanentID(UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitRemanentID((int)g);
    return ret;
  }

  public static UnitType UnitSuscID(UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitSuscID((int)g);
    return ret;
  }

  public static UnitType UnitDensID(UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitDensID((int)g);
    return ret;
  }

  public static UnitType UnitVelocID(UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitVelocID((int)g);
    return ret;
  }

  /// <summary>
  /// Takes one unit and returns a double computed natively. Unlike getFactorTo, no target unit
  /// travels with the call.
  /// </summary>
  public static double factorToGradient(UnitType gu) {
    double ret = gmsysPINVOKE.factorToGradient((int)gu);
    return ret;
  }

  /// <summary>
  /// The unit and the group both become ints, in the order u then g. Because both parameters are
  /// ints at the native boundary, a swap in this line would still compile, so the argument order
  /// here must match the native signature exactly.
  /// </summary>
  public static UnitType UnitGravAxisID(UnitType u, UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitGravAxisID((int)u, (int)g);
    return ret;
  }

  /// <summary>
  /// Same shape and ordering rule as UnitGravAxisID, reaching a separate native entry point.
  /// </summary>
  public static UnitType UnitMagnAxisID(UnitType u, UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.UnitMagnAxisID((int)u, (int)g);
    return ret;
  }

  /// <summary>
  /// The gradient variants repeat the u-then-g order of the two axis lookups above. Each result
  /// again goes through an unchecked enum cast.
  /// </summary>
  public static UnitType GradientUnitGravAxisID(UnitType u, UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.GradientUnitGravAxisID((int)u, (int)g);
    return ret;
  }

  public static UnitType GradientUnitMagnAxisID(UnitType u, UnitGroup g) {
    UnitType ret = (UnitType)gmsysPINVOKE.GradientUnitMagnAxisID((int)u, (int)g);
    return ret;
  }

  /// <summary>
  /// getCPtr turns each wrapper into the native pointer it wraps. After the call, if the native
  /// side recorded an error, Retrieve hands it back and it is thrown here, so ret is discarded;
  /// otherwise ret is returned. The same check follows many calls below, and where it is absent
  /// this class never looks at the flag.
  /// </summary>
  public static bool equ(IPair one, IPair two) {
    bool ret = gmsysPINVOKE.equ__SWIG_0(IPair.getCPtr(one), IPair.getCPtr(two));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload resolution picks this version from the compile-time argument types. It reaches a
  /// separate native entry point from the IPair overload.
  /// </summary>
  public static bool equ(DPair one, DPair two) {
    bool ret = gmsysPINVOKE.equ__SWIG_1(DPair.getCPtr(one), DPair.getCPtr(two));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list goes by native pointer, so the caller's DPointList object is the one the native call
  /// works on. The bool result is the native answer, and a recorded native error is rethrown before
  /// it is returned.
  /// </summary>
  public static bool appendifdiff(DPointList vlist, DPoint item) {
    bool ret = gmsysPINVOKE.appendifdiff(DPointList.getCPtr(vlist), DPoint.getCPtr(item));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int result is returned exactly as native code produced it. This method does not turn a
  /// missing item into an exception or a special managed value.
  /// </summary>
  public static int findelement(DPointList vlist, DPoint item) {
    int ret = gmsysPINVOKE.findelement(DPointList.getCPtr(vlist), DPoint.getCPtr(item));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on the caller's list through its native pointer and returns the native int unchanged,
  /// after the usual pending-exception check.
  /// </summary>
  public static int sortelements(DPointList vlist) {
    int ret = gmsysPINVOKE.sortelements(DPointList.getCPtr(vlist));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dsect is passed by pointer like the two inputs, so the caller supplies an existing DRect that
  /// the native call receives alongside da and db. The bool comes back after the pending-exception
  /// check.
  /// </summary>
  public static bool intersect_drect(DRect da, DRect db, DRect dsect) {
    bool ret = gmsysPINVOKE.intersect_drect(DRect.getCPtr(da), DRect.getCPtr(db), DRect.getCPtr(dsect));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload, for double rectangles and points, reaches a different native entry point from
  /// the IRect/IPoint overload further down. The compiler chooses between them from the static
  /// argument types.
  /// </summary>
  public static bool contains_point(DRect da, DPoint v) {
    bool ret = gmsysPINVOKE.contains_point__SWIG_0(DRect.getCPtr(da), DPoint.getCPtr(v));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as contains_point: two rectangle pointers in, a bool out, with a recorded native
  /// error rethrown first.
  /// </summary>
  public static bool contains_drect(DRect da, DRect db) {
    bool ret = gmsysPINVOKE.contains_drect(DRect.getCPtr(da), DRect.getCPtr(db));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer-rectangle counterpart of intersect_drect. dsect is again a caller-supplied object
  /// passed by pointer.
  /// </summary>
  public static bool intersect_irect(IRect da, IRect db, IRect dsect) {
    bool ret = gmsysPINVOKE.intersect_irect(IRect.getCPtr(da), IRect.getCPtr(db), IRect.getCPtr(dsect));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer overload of contains_point. It reaches a separate native entry point from the DRect
  /// version.
  /// </summary>
  public static bool contains_point(IRect da, IPoint v) {
    bool ret = gmsysPINVOKE.contains_point__SWIG_1(IRect.getCPtr(da), IPoint.getCPtr(v));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool contains_irect(IRect da, IRect db) {
    bool ret = gmsysPINVOKE.contains_irect(IRect.getCPtr(da), IRect.getCPtr(db));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bound is passed by pointer like pts, so the caller provides the DRect object the native call
  /// receives. The bool result is checked for a pending exception first.
  /// </summary>
  public static bool ComputeBoundBox(DPointList pts, DRect bound) {
    bool ret = gmsysPINVOKE.ComputeBoundBox(DPointList.getCPtr(pts), DRect.getCPtr(bound));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed arrays reach native code with n_pts as a separate count. This method does not
  /// compare n_pts with xv.Length or zv.Length; the three values pass through as given.
  /// </summary>
  public static bool convert_DPointList_to_xzlist(DPointList pts, int n_pts, double[] xv, double[] zv) {
    bool ret = gmsysPINVOKE.convert_DPointList_to_xzlist(DPointList.getCPtr(pts), n_pts, xv, zv);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the reverse of the method above, with the count and arrays first and the list last.
  /// The same absence of a length check applies.
  /// </summary>
  public static bool convert_xzlist_to_DPointList(int n_pts, double[] xv, double[] zv, DPointList pts) {
    bool ret = gmsysPINVOKE.convert_xzlist_to_DPointList(n_pts, xv, zv, DPointList.getCPtr(pts));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the two-dimensional pair above, with a third array. yv sits between xv and zv in
  /// both directions. The list comes first when reading points out and last when building a list.
  /// </summary>
  public static bool convert_D3PointList_to_xyzlist(D3PointList pts, int n_pts, double[] xv, double[] yv, double[] zv) {
    bool ret = gmsysPINVOKE.convert_D3PointList_to_xyzlist(D3PointList.getCPtr(pts), n_pts, xv, yv, zv);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of convert_D3PointList_to_xyzlist. n_pts is passed as given and is not checked
  /// against the three array lengths.
  /// </summary>
  public static bool convert_xyzlist_to_D3PointList(int n_pts, double[] xv, double[] yv, double[] zv, D3PointList pts) {
    bool ret = gmsysPINVOKE.convert_xyzlist_to_D3PointList(n_pts, xv, yv, zv, D3PointList.getCPtr(pts));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native debug level unchanged. The three debugstr methods below take a level as a
  /// signed int, while this getter returns an unsigned value.
  /// </summary>
  public static uint getDebugLevel() {
    uint ret = gmsysPINVOKE.getDebugLevel();
    return ret;
  }

  /// <summary>
  /// Forwards the item label, level and text to native code. No pending-exception check follows,
  /// and nothing is returned.
  /// </summary>
  public static void debugstr(string item, int lvl, string str) {
    gmsysPINVOKE.debugstr(item, lvl, str);
  }

  /// <summary>
  /// debugstrbeg and debugstrend take the same level-and-text pair as debugstr, without the item
  /// label.
  /// </summary>
  public static void debugstrbeg(int lvl, string str) {
    gmsysPINVOKE.debugstrbeg(lvl, str);
  }

  public static void debugstrend(int lvl, string str) {
    gmsysPINVOKE.debugstrend(lvl, str);
  }

  /// <summary>
  /// The managed flag lives on the native side. setGMSysManaged stores nothing in this class, and
  /// isGMSysManaged reads back whatever native code currently holds.
  /// </summary>
  public static bool isGMSysManaged() {
    bool ret = gmsysPINVOKE.isGMSysManaged();
    return ret;
  }

  public static void setGMSysManaged(bool managed) {
    gmsysPINVOKE.setGMSysManaged(managed);
  }

  /// <summary>
  /// The window handle is an opaque IntPtr passed unchanged in both directions. This class neither
  /// validates it nor takes ownership of it.
  /// </summary>
  public static IntPtr getApplRootHWND() {
    IntPtr ret = gmsysPINVOKE.getApplRootHWND();
    return ret;
  }

  public static void setApplRootHWND(IntPtr hwnd) {
    gmsysPINVOKE.setApplRootHWND(hwnd);
  }

  /// <summary>
  /// Takes a plain int, so any of the int error-code fields declared below can be passed directly.
  /// An unlisted code still reaches native code unchecked.
  /// </summary>
  public static string getGMErrorMsg(int ecode) {
    string ret = gmsysPINVOKE.getGMErrorMsg(ecode);
    return ret;
  }

  /// <summary>
  /// pGeo and pos_ipj are raw pointers passed untouched, while the point list goes through getCPtr.
  /// The int status comes back unchanged, and this call does not check the pending-exception flag.
  /// </summary>
  public static int saveRWCPointsAsXYZ(IntPtr pGeo, string filename, D3PointList pos_rwc, IntPtr pos_ipj) {
    int ret = gmsysPINVOKE.saveRWCPointsAsXYZ(pGeo, filename, D3PointList.getCPtr(pos_rwc), pos_ipj);
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer to native code and returns nothing. Any change happens to the native
  /// object behind ipj.
  /// </summary>
  public static void ChangeIPJAsGeographic(IntPtr ipj) {
    gmsysPINVOKE.ChangeIPJAsGeographic(ipj);
  }

  /// <summary>
  /// origin goes through getCPtr, while refIPJ and HotineFinalIPJ are raw pointers. A recorded
  /// native error is rethrown before the int status reaches the caller.
  /// </summary>
  public static int ObtainHotineCoordSysFromRefCoordSys(IntPtr pGeo, IntPtr refIPJ, double gms_azimuth, D3Point origin, IntPtr HotineFinalIPJ) {
    int ret = gmsysPINVOKE.ObtainHotineCoordSysFromRefCoordSys(pGeo, refIPJ, gms_azimuth, D3Point.getCPtr(origin), HotineFinalIPJ);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each static readonly field below is initialised by one native getter call during type
  /// initialisation, in declaration order, before any of these fields is first read. The values are
  /// then fixed for the life of the process. If any getter throws, the runtime raises
  /// TypeInitializationException and every later use of gmsys fails the same way, so the native
  /// library must be loadable before this class is touched.
  /// </summary>
  public static readonly int TRANSPARENT = gmsysPINVOKE.TRANSPARENT_get();
  public static readonly int OPAQUE = gmsysPINVOKE.OPAQUE_get();
  public static readonly int NG_INTTYPE_DEFINED = gmsysPINVOKE.NG_INTTYPE_DEFINED_get();
  /// <summary>
  /// These unit ids are ints, not UnitType, so comparing one with a UnitType value needs an
  /// explicit cast. They can be passed straight to the int-taking valid* checks above.
  /// </summary>
  public static readonly int UNIT_SEQ_NOUNIT_ID = gmsysPINVOKE.UNIT_SEQ_NOUNIT_ID_get();
  public static readonly int UNIT_SEQ_FIRST_ID = gmsysPINVOKE.UNIT_SEQ_FIRST_ID_get();
  public static readonly int UNIT_SEQ_KM_ID = gmsysPINVOKE.UNIT_SEQ_KM_ID_get();
  public static readonly int UNIT_SEQ_M_ID = gmsysPINVOKE.UNIT_SEQ_M_ID_get();
  public static readonly int UNIT_SEQ_FT_ID = gmsysPINVOKE.UNIT_SEQ_FT_ID_get();
  public static readonly int UNIT_SEQ_KFT_ID = gmsysPINVOKE.UNIT_SEQ_KFT_ID_get();
  public static readonly int UNIT_SEQ_MILES_ID = gmsysPINVOKE.UNIT_SEQ_MILES_ID_get();
  public static readonly int UNIT_SEQ_MGALS_ID = gmsysPINVOKE.UNIT_SEQ_MGALS_ID_get();
  public static readonly int UNIT_SEQ_EOTVOS_ID = gmsysPINVOKE.UNIT_SEQ_EOTVOS_ID_get();
  public static readonly int UNIT_SEQ_GAMMA_ID = gmsysPINVOKE.UNIT_SEQ_GAMMA_ID_get();
  public static readonly int UNIT_SEQ_GAMMA_M_ID = gmsysPINVOKE.UNIT_SEQ_GAMMA_M_ID_get();
  public static readonly int UNIT_SEQ_GAMMA_KM_ID = gmsysPINVOKE.UNIT_SEQ_GAMMA_KM_ID_get();
  public static readonly int UNIT_SEQ_INCH_ID = gmsysPINVOKE.UNIT_SEQ_INCH_ID_get();
  public static readonly int UNIT_SEQ_CM_ID = gmsysPINVOKE.UNIT_SEQ_CM_ID_get();
  public static readonly int UNIT_SEQ_MM_ID = gmsysPINVOKE.UNIT_SEQ_MM_ID_get();
  public static readonly int UNIT_SEQ_SD_RESERVED_ID = gmsysPINVOKE.UNIT_SEQ_SD_RESERVED_ID_get();
  public static readonly int UNIT_SEQ_NANOTESLA_ID = gmsysPINVOKE.UNIT_SEQ_NANOTESLA_ID_get();
  public static readonly int UNIT_SEQ_MAG_CGS_ID = gmsysPINVOKE.UNIT_SEQ_MAG_CGS_ID_get();
  public static readonly int UNIT_SEQ_MAG_SI_ID = gmsysPINVOKE.UNIT_SEQ_MAG_SI_ID_get();
  public static readonly int UNIT_SEQ_NANOTESLA_M_ID = gmsysPINVOKE.UNIT_SEQ_NANOTESLA_M_ID_get();
  public static readonly int UNIT_SEQ_NANOTESLA_KM_ID = gmsysPINVOKE.UNIT_SEQ_NANOTESLA_KM_ID_get();
  public static readonly int UNIT_SEQ_FIELD_GAMMA_ID = gmsysPINVOKE.UNIT_SEQ_FIELD_GAMMA_ID_get();
  public static readonly int UNIT_SEQ_FIELD_AM_ID = gmsysPINVOKE.UNIT_SEQ_FIELD_AM_ID_get();
  public static readonly int UNIT_SEQ_FIELD_CGS_ID = gmsysPINVOKE.UNIT_SEQ_FIELD_CGS_ID_get();
  public static readonly int UNIT_SEQ_FIELD_SI_ID = gmsysPINVOKE.UNIT_SEQ_FIELD_SI_ID_get();
  public static readonly int UNIT_SEQ_REMNANT_CGS_ID = gmsysPINVOKE.UNIT_SEQ_REMNANT_CGS_ID_get();
  public static readonly int UNIT_SEQ_REMNANT_SI_ID = gmsysPINVOKE.UNIT_SEQ_REMNANT_SI_ID_get();
  public static readonly int UNIT_SEQ_SUSC_CGS_ID = gmsysPINVOKE.UNIT_SEQ_SUSC_CGS_ID_get();
  public static readonly int UNIT_SEQ_SUSC_SI_ID = gmsysPINVOKE.UNIT_SEQ_SUSC_SI_ID_get();
  public static readonly int UNIT_SEQ_DENS_CGS_ID = gmsysPINVOKE.UNIT_SEQ_DENS_CGS_ID_get();
  public static readonly int UNIT_SEQ_DENS_SI_ID = gmsysPINVOKE.UNIT_SEQ_DENS_SI_ID_get();
  public static readonly int UNIT_SEQ_REMNANT_MICRO_CGS_ID = gmsysPINVOKE.UNIT_SEQ_REMNANT_MICRO_CGS_ID_get();
  public static readonly int UNIT_SEQ_SUSC_MICRO_CGS_ID = gmsysPINVOKE.UNIT_SEQ_SUSC_MICRO_CGS_ID_get();
  public static readonly int UNIT_SEQ_VELOCITY_KM_SEC_ID = gmsysPINVOKE.UNIT_SEQ_VELOCITY_KM_SEC_ID_get();
  public static readonly int UNIT_SEQ_VELOCITY_M_SEC_ID = gmsysPINVOKE.UNIT_SEQ_VELOCITY_M_SEC_ID_get();
  public static readonly int UNIT_SEQ_VELOCITY_FT_SEC_ID = gmsysPINVOKE.UNIT_SEQ_VELOCITY_FT_SEC_ID_get();
  public static readonly int UNIT_SEQ_VELOCITY_KFT_SEC_ID = gmsysPINVOKE.UNIT_SEQ_VELOCITY_KFT_SEC_ID_get();
  public static readonly int UNIT_SEQ_VELOCITY_MILES_SEC_ID = gmsysPINVOKE.UNIT_SEQ_VELOCITY_MILES_SEC_ID_get();
  public static readonly int UNIT_SEQ_MICROGALS_ID = gmsysPINVOKE.UNIT_SEQ_MICROGALS_ID_get();
  public static readonly int UNIT_SEQ_TIME_NANOSEC_ID = gmsysPINVOKE.UNIT_SEQ_TIME_NANOSEC_ID_get();
  public static readonly int UNIT_SEQ_TIME_MICROSEC_ID = gmsysPINVOKE.UNIT_SEQ_TIME_MICROSEC_ID_get();
  public static readonly int UNIT_SEQ_TIME_MILLISEC_ID = gmsysPINVOKE.UNIT_SEQ_TIME_MILLISEC_ID_get();
  public static readonly int UNIT_SEQ_TIME_SEC_ID = gmsysPINVOKE.UNIT_SEQ_TIME_SEC_ID_get();
  public static readonly int UNIT_SEQ_TIME_MINUTE_ID = gmsysPINVOKE.UNIT_SEQ_TIME_MINUTE_ID_get();
  public static readonly int UNIT_SEQ_TIME_HOUR_ID = gmsysPINVOKE.UNIT_SEQ_TIME_HOUR_ID_get();
  public static readonly int UNIT_SEQ_LAST_ID = gmsysPINVOKE.UNIT_SEQ_LAST_ID_get();
  public static readonly int UNIT_SEQ_TIME_NSEC_ID = gmsysPINVOKE.UNIT_SEQ_TIME_NSEC_ID_get();
  /// <summary>
  /// From here through _ERROR_LastCode the fields hold error codes read from native code. They are
  /// plain ints, matching the int parameters of getGMErrorMsg and showError.
  /// </summary>
  public static readonly int _ERR_BASE = gmsysPINVOKE._ERR_BASE_get();
  public static readonly int _EANY_General = gmsysPINVOKE._EANY_General_get();
  public static readonly int _EFIL_NoFile = gmsysPINVOKE._EFIL_NoFile_get();
  public static readonly int _EFIL_NoPath = gmsysPINVOKE._EFIL_NoPath_get();
  public static readonly int _EFIL_OpenFail = gmsysPINVOKE._EFIL_OpenFail_get();
  public static readonly int _EMED_OpenFail = gmsysPINVOKE._EMED_OpenFail_get();
  public static readonly int _EGMS_OpenFail = gmsysPINVOKE._EGMS_OpenFail_get();
  public static readonly int _EPTS_NotSelected = gmsysPINVOKE._EPTS_NotSelected_get();
  public static readonly int _EPTS_NotUnique = gmsysPINVOKE._EPTS_NotUnique_get();
  public static readonly int _EPTS_Shared = gmsysPINVOKE._EPTS_Shared_get();
  public static readonly int _EPTS_TooClose = gmsysPINVOKE._EPTS_TooClose_get();
  public static readonly int _EPTS_CoordConflict = gmsysPINVOKE._EPTS_CoordConflict_get();
  public static readonly int _ESUR_NotUnique = gmsysPINVOKE._ESUR_NotUnique_get();
  public static readonly int _ESUR_SurfaceCrossed = gmsysPINVOKE._ESUR_SurfaceCrossed_get();
  public static readonly int _ESUR_NoTopoSurface = gmsysPINVOKE._ESUR_NoTopoSurface_get();
  public static readonly int _ESUR_TooManyTopo = gmsysPINVOKE._ESUR_TooManyTopo_get();
  public static readonly int _ESUR_WillCrossSurface = gmsysPINVOKE._ESUR_WillCrossSurface_get();
  public static readonly int _ESUR_OverlapSurface = gmsysPINVOKE._ESUR_OverlapSurface_get();
  public static readonly int _ESUR_TooManyPoints = gmsysPINVOKE._ESUR_TooManyPoints_get();
  public static readonly int _ESUR_EXCEED = gmsysPINVOKE._ESUR_EXCEED_get();
  public static readonly int _ESUR_NotSelected = gmsysPINVOKE._ESUR_NotSelected_get();
  public static readonly int _EBLK_LargeID = gmsysPINVOKE._EBLK_LargeID_get();
  public static readonly int _EBLK_EXCEED = gmsysPINVOKE._EBLK_EXCEED_get();
  public static readonly int _EBLK_NotSelected = gmsysPINVOKE._EBLK_NotSelected_get();
  public static readonly int _EBLK_NoMoreBlocks = gmsysPINVOKE._EBLK_NoMoreBlocks_get();
  public static readonly int _ESTA_EXCEED = gmsysPINVOKE._ESTA_EXCEED_get();
  public static readonly int _EMOD_NotConsistent = gmsysPINVOKE._EMOD_NotConsistent_get();
  public static readonly int _EMOD_LargeID = gmsysPINVOKE._EMOD_LargeID_get();
  public static readonly int _EMOD_ALREADYOPEN = gmsysPINVOKE._EMOD_ALREADYOPEN_get();
  public static readonly int _ECAL_NoPoint = gmsysPINVOKE._ECAL_NoPoint_get();
  public static readonly int _ECAL_NoObject = gmsysPINVOKE._ECAL_NoObject_get();
  public static readonly int _ECAL_InitFail = gmsysPINVOKE._ECAL_InitFail_get();
  public static readonly int _EMOV_PointNotStarted = gmsysPINVOKE._EMOV_PointNotStarted_get();
  public static readonly int _EMOV_PointCantOverlay = gmsysPINVOKE._EMOV_PointCantOverlay_get();
  public static readonly int _EMOV_SurfaceCrossed = gmsysPINVOKE._EMOV_SurfaceCrossed_get();
  public static readonly int _EMOV_SurfaceBlockCrossed = gmsysPINVOKE._EMOV_SurfaceBlockCrossed_get();
  public static readonly int _EDEL_SurfaceProhibit = gmsysPINVOKE._EDEL_SurfaceProhibit_get();
  public static readonly int _EDEL_BlockNotAdjacent = gmsysPINVOKE._EDEL_BlockNotAdjacent_get();
  public static readonly int _EDEL_OtherJoined = gmsysPINVOKE._EDEL_OtherJoined_get();
  public static readonly int _EDEL_CrossSurface = gmsysPINVOKE._EDEL_CrossSurface_get();
  public static readonly int _EDEL_OverlapSurface = gmsysPINVOKE._EDEL_OverlapSurface_get();
  public static readonly int _ESPB_OtherCrossed = gmsysPINVOKE._ESPB_OtherCrossed_get();
  public static readonly int _ESPB_LastCrossed = gmsysPINVOKE._ESPB_LastCrossed_get();
  public static readonly int _ESPB_AnchorItself = gmsysPINVOKE._ESPB_AnchorItself_get();
  public static readonly int _ESPB_NoBlockSplit = gmsysPINVOKE._ESPB_NoBlockSplit_get();
  public static readonly int _ESPB_ManyBlockSplit = gmsysPINVOKE._ESPB_ManyBlockSplit_get();
  public static readonly int _ESPB_NotSplitStarted = gmsysPINVOKE._ESPB_NotSplitStarted_get();
  public static readonly int _ESPB_DontAnchor = gmsysPINVOKE._ESPB_DontAnchor_get();
  public static readonly int _EINV_NoSlotAvailable = gmsysPINVOKE._EINV_NoSlotAvailable_get();
  public static readonly int _EINV_NoSuchParam = gmsysPINVOKE._EINV_NoSuchParam_get();
  public static readonly int _EINV_SVDCMP_Singular = gmsysPINVOKE._EINV_SVDCMP_Singular_get();
  public static readonly int _EINV_NoMarqdtMemory = gmsysPINVOKE._EINV_NoMarqdtMemory_get();
  public static readonly int _EINV_FaultMatrix = gmsysPINVOKE._EINV_FaultMatrix_get();
  public static readonly int _EINV_NotConverge = gmsysPINVOKE._EINV_NotConverge_get();
  public static readonly int _EINV_NoInvertMemory = gmsysPINVOKE._EINV_NoInvertMemory_get();
  public static readonly int _EINV_NoActiveStation = gmsysPINVOKE._EINV_NoActiveStation_get();
  public static readonly int _EINV_NoFreeParams = gmsysPINVOKE._EINV_NoFreeParams_get();
  public static readonly int _EINV_NoParamContrasted = gmsysPINVOKE._EINV_NoParamContrasted_get();
  public static readonly int _EINV_NoGravity = gmsysPINVOKE._EINV_NoGravity_get();
  public static readonly int _EINV_NoMagnetics = gmsysPINVOKE._EINV_NoMagnetics_get();
  public static readonly int _EINV_CantOptimize = gmsysPINVOKE._EINV_CantOptimize_get();
  public static readonly int _EINV_NoActiveParam = gmsysPINVOKE._EINV_NoActiveParam_get();
  public static readonly int _EINV_NoMoreFreeParams = gmsysPINVOKE._EINV_NoMoreFreeParams_get();
  public static readonly int _EINV_NoModelSelected = gmsysPINVOKE._EINV_NoModelSelected_get();
  public static readonly int _EPLT_OpenFail = gmsysPINVOKE._EPLT_OpenFail_get();
  public static readonly int _EPLT_NotActive = gmsysPINVOKE._EPLT_NotActive_get();
  public static readonly int _EPLT_UserAbort = gmsysPINVOKE._EPLT_UserAbort_get();
  public static readonly int _EUNDO_NoAction = gmsysPINVOKE._EUNDO_NoAction_get();
  public static readonly int _EUNDO_NoMovePt = gmsysPINVOKE._EUNDO_NoMovePt_get();
  public static readonly int _EUNDO_NoAddPt = gmsysPINVOKE._EUNDO_NoAddPt_get();
  public static readonly int _EUNDO_NoDelPt = gmsysPINVOKE._EUNDO_NoDelPt_get();
  public static readonly int _EUNDO_NoSplit = gmsysPINVOKE._EUNDO_NoSplit_get();
  public static readonly int _EUNDO_NoDelSurf = gmsysPINVOKE._EUNDO_NoDelSurf_get();
  public static readonly int _EVIR_DiffPlatform = gmsysPINVOKE._EVIR_DiffPlatform_get();
  public static readonly int _EVIR_NewFormat = gmsysPINVOKE._EVIR_NewFormat_get();
  public static readonly int _EFIL_PrjNotExist = gmsysPINVOKE._EFIL_PrjNotExist_get();
  public static readonly int _EFIL_PrjAlreadyExist = gmsysPINVOKE._EFIL_PrjAlreadyExist_get();
  public static readonly int _EFIL_PrjCantOpen = gmsysPINVOKE._EFIL_PrjCantOpen_get();
  public static readonly int _EFIL_SurfNotExist = gmsysPINVOKE._EFIL_SurfNotExist_get();
  public static readonly int _EFIL_SurfCantOpen = gmsysPINVOKE._EFIL_SurfCantOpen_get();
  public static readonly int _EFIL_SurfWriteFail = gmsysPINVOKE._EFIL_SurfWriteFail_get();
  public static readonly int _EFIL_BlkNotExist = gmsysPINVOKE._EFIL_BlkNotExist_get();
  public static readonly int _EFIL_BlkCantOpen = gmsysPINVOKE._EFIL_BlkCantOpen_get();
  public static readonly int _EFIL_BlkWriteFail = gmsysPINVOKE._EFIL_BlkWriteFail_get();
  public static readonly int _EFIL_GStaNotExist = gmsysPINVOKE._EFIL_GStaNotExist_get();
  public static readonly int _EFIL_GStaCantOpen = gmsysPINVOKE._EFIL_GStaCantOpen_get();
  public static readonly int _EFIL_ViewNotExist = gmsysPINVOKE._EFIL_ViewNotExist_get();
  public static readonly int _EFIL_ViewCantOpen = gmsysPINVOKE._EFIL_ViewCantOpen_get();
  public static readonly int _EFIL_WellNotExist = gmsysPINVOKE._EFIL_WellNotExist_get();
  public static readonly int _EFIL_WellCantOpen = gmsysPINVOKE._EFIL_WellCantOpen_get();
  public static readonly int _EFIL_ModelAlreadyExist = gmsysPINVOKE._EFIL_ModelAlreadyExist_get();
  public static readonly int _EFIL_ModelCantOpen = gmsysPINVOKE._EFIL_ModelCantOpen_get();
  public static readonly int _EFIL_MStaNotExist = gmsysPINVOKE._EFIL_MStaNotExist_get();
  public static readonly int _EFIL_MStaCantOpen = gmsysPINVOKE._EFIL_MStaCantOpen_get();
  public static readonly int _EFIL_GDONotExist = gmsysPINVOKE._EFIL_GDONotExist_get();
  public static readonly int _EFIL_MDONotExist = gmsysPINVOKE._EFIL_MDONotExist_get();
  public static readonly int _EFIL_GStaWriteFail = gmsysPINVOKE._EFIL_GStaWriteFail_get();
  public static readonly int _EFIL_MStaWriteFail = gmsysPINVOKE._EFIL_MStaWriteFail_get();
  public static readonly int _EFIL_ViewWriteFail = gmsysPINVOKE._EFIL_ViewWriteFail_get();
  public static readonly int _EFIL_WellWriteFail = gmsysPINVOKE._EFIL_WellWriteFail_get();
  public static readonly int _EFIL_GGradWriteFail = gmsysPINVOKE._EFIL_GGradWriteFail_get();
  public static readonly int _EFIL_MGradWriteFail = gmsysPINVOKE._EFIL_MGradWriteFail_get();
  public static readonly int _EYDIR_NotSelected = gmsysPINVOKE._EYDIR_NotSelected_get();
  public static readonly int _EYDIR_MovedTooFar = gmsysPINVOKE._EYDIR_MovedTooFar_get();
  public static readonly int _ESUR_SelfCrossed = gmsysPINVOKE._ESUR_SelfCrossed_get();
  public static readonly int _ESUR_NoLineSegment = gmsysPINVOKE._ESUR_NoLineSegment_get();
  public static readonly int MSG_DEMO_NO_NEW = gmsysPINVOKE.MSG_DEMO_NO_NEW_get();
  public static readonly int MSG_DEMO_NO_SAVE = gmsysPINVOKE.MSG_DEMO_NO_SAVE_get();
  public static readonly int MSG_DEMO_NO_CHECKSUM = gmsysPINVOKE.MSG_DEMO_NO_CHECKSUM_get();
  public static readonly int _EFIL_NO_IMAGEFILE = gmsysPINVOKE._EFIL_NO_IMAGEFILE_get();
  public static readonly int _ESUR_NEAR_FULL = gmsysPINVOKE._ESUR_NEAR_FULL_get();
  public static readonly int _EBLK_NEAR_FULL = gmsysPINVOKE._EBLK_NEAR_FULL_get();
  public static readonly int _ESTA_NEAR_FULL = gmsysPINVOKE._ESTA_NEAR_FULL_get();
  public static readonly int _ESEL_OTHER_METH = gmsysPINVOKE._ESEL_OTHER_METH_get();
  public static readonly int _ERROR_LastCode = gmsysPINVOKE._ERROR_LastCode_get();
  public static readonly int GMSYS_GEO_YDIR_REVERSE = gmsysPINVOKE.GMSYS_GEO_YDIR_REVERSE_get();
  public static readonly int GMSYS_GEO_ZDIR_REVERSE = gmsysPINVOKE.GMSYS_GEO_ZDIR_REVERSE_get();
  public static readonly int ORDER_PROFILE_REGULAR = gmsysPINVOKE.ORDER_PROFILE_REGULAR_get();
  public static readonly int ORDER_GRAD_GZX = gmsysPINVOKE.ORDER_GRAD_GZX_get();
  public static readonly int ORDER_GRAD_GZY = gmsysPINVOKE.ORDER_GRAD_GZY_get();
  public static readonly int ORDER_GRAD_GZZ = gmsysPINVOKE.ORDER_GRAD_GZZ_get();
  public static readonly int ORDER_GRAD_GXX = gmsysPINVOKE.ORDER_GRAD_GXX_get();
  public static readonly int ORDER_GRAD_GYY = gmsysPINVOKE.ORDER_GRAD_GYY_get();
  public static readonly int ORDER_GRAD_GXY = gmsysPINVOKE.ORDER_GRAD_GXY_get();
  public static readonly int ORDER_GRAD_BTZ = gmsysPINVOKE.ORDER_GRAD_BTZ_get();
  public static readonly int ORDER_GRAD_BTX = gmsysPINVOKE.ORDER_GRAD_BTX_get();
  /// <summary>
  /// These values are read once, like the fields above, so any code combining them sees one
  /// consistent set for the whole process.
  /// </summary>
  public static readonly int COLOUR_RED_SHIFT = gmsysPINVOKE.COLOUR_RED_SHIFT_get();
  public static readonly int COLOUR_GREEN_SHIFT = gmsysPINVOKE.COLOUR_GREEN_SHIFT_get();
  public static readonly int COLOUR_BLUE_SHIFT = gmsysPINVOKE.COLOUR_BLUE_SHIFT_get();
  public static readonly int COLOUR_ALPHA_SHIFT = gmsysPINVOKE.COLOUR_ALPHA_SHIFT_get();

  /// <summary>
  /// Unlike the readonly fields, each property from here on calls its native getter on every read.
  /// Nothing is cached, and each access crosses into native code; a caller testing one inside a
  /// busy message loop can copy it to a local first.
  /// </summary>
  public static int WM_GMS_STATUSITEM {
    get {
      int ret = gmsysPINVOKE.WM_GMS_STATUSITEM_get();
      return ret;
    } 
  }

  public static int WM_GMS_EXCL_SELBOX_CHG {
    get {
      int ret = gmsysPINVOKE.WM_GMS_EXCL_SELBOX_CHG_get();
      return ret;
    } 
  }

  public static int WM_GMS_VIEWSTACK_UPDATED {
    get {
      int ret = gmsysPINVOKE.WM_GMS_VIEWSTACK_UPDATED_get();
      return ret;
    } 
  }

  public static int WM_GMS_CONTEXT_HELP_CLICKED {
    get {
      int ret = gmsysPINVOKE.WM_GMS_CONTEXT_HELP_CLICKED_get();
      return ret;
    } 
  }

  public static int WM_GMS_PRINT_GOING {
    get {
      int ret = gmsysPINVOKE.WM_GMS_PRINT_GOING_get();
      return ret;
    } 
  }

  public static int WM_GMS_IMPORT_TOPO_FROM_GDB {
    get {
      int ret = gmsysPINVOKE.WM_GMS_IMPORT_TOPO_FROM_GDB_get();
      return ret;
    } 
  }

  public static int WM_GMS_IMPORT_ANOMALY_FROM_GDB {
    get {
      int ret = gmsysPINVOKE.WM_GMS_IMPORT_ANOMALY_FROM_GDB_get();
      return ret;
    } 
  }

  public static int WM_GMS_DIALOG_IGRF {
    get {
      int ret = gmsysPINVOKE.WM_GMS_DIALOG_IGRF_get();
      return ret;
    } 
  }

  public static int WM_GMS_EARTHFIELD_DIALOG {
    get {
      int ret = gmsysPINVOKE.WM_GMS_EARTHFIELD_DIALOG_get();
      return ret;
    } 
  }

  public static int WM_GMS_EXPORT_ALL_NAMED_HORIZONS {
    get {
      int ret = gmsysPINVOKE.WM_GMS_EXPORT_ALL_NAMED_HORIZONS_get();
      return ret;
    } 
  }

  public static int WM_GMS_COORDSYS_WIZARD_DIALOG {
    get {
      int ret = gmsysPINVOKE.WM_GMS_COORDSYS_WIZARD_DIALOG_get();
      return ret;
    } 
  }

  public static int WM_GMS_EXCL_POPUP_SELBOX_SHOW_HIDE {
    get {
      int ret = gmsysPINVOKE.WM_GMS_EXCL_POPUP_SELBOX_SHOW_HIDE_get();
      return ret;
    } 
  }

  /// <summary>
  /// The three GMS_PRINT_GOING_* values are also read live on each access rather than fixed at type
  /// initialisation.
  /// </summary>
  public static int GMS_PRINT_GOING_HIDE {
    get {
      int ret = gmsysPINVOKE.GMS_PRINT_GOING_HIDE_get();
      return ret;
    } 
  }

  public static int GMS_PRINT_GOING_SHOW {
    get {
      int ret = gmsysPINVOKE.GMS_PRINT_GOING_SHOW_get();
      return ret;
    } 
  }

  public static int GMS_PRINT_GOING_CLOSE {
    get {
      int ret = gmsysPINVOKE.GMS_PRINT_GOING_CLOSE_get();
      return ret;
    } 
  }

  /// <summary>
  /// The help id lives in native state. Of this pair, only setCurrentDialogHelpId checks the
  /// pending-exception flag after its call.
  /// </summary>
  public static string getCurrentDialogHelpId() {
    string ret = gmsysPINVOKE.getCurrentDialogHelpId();
    return ret;
  }

  public static void setCurrentDialogHelpId(string helpId) {
    gmsysPINVOKE.setCurrentDialogHelpId(helpId);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter and setter address one status item by the same int-cast StatusItemType selector.
  /// Neither checks the pending-exception flag.
  /// </summary>
  public static string getStatusItemText(StatusItemType which) {
    string ret = gmsysPINVOKE.getStatusItemText((int)which);
    return ret;
  }

  public static void setStatusItemText(StatusItemType which, string msg) {
    gmsysPINVOKE.setStatusItemText((int)which, msg);
  }

  /// <summary>
  /// Takes no selector, so it acts on native state as a whole rather than on one item.
  /// </summary>
  public static void clearAllStatusItemText() {
    gmsysPINVOKE.clearAllStatusItemText();
  }

  /// <summary>
  /// The native call hands back a BSTR that this method frees after use. PtrToStringBSTR copies it
  /// into a managed string first, then FreeBSTR releases the native buffer. Reversing the two would
  /// read freed memory, and leaving out the free would leak one buffer per call.
  /// </summary>
  public static string getGMSCoordSysWizModelName() {
    IntPtr ret = gmsysPINVOKE.getGMSCoordSysWizModelName();
    string result = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return result;
  }

  /// <summary>
  /// Same copy-then-free sequence as getGMSCoordSysWizModelName. Each call returns a new managed
  /// string.
  /// </summary>
  public static string getGMSCoordSysWizXMLString() {
    IntPtr ret = gmsysPINVOKE.getGMSCoordSysWizXMLString();
    string result = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return result;
  }

  /// <summary>
  /// rc is passed through unchanged. A native error recorded while handling xmlstr is rethrown here
  /// after the call.
  /// </summary>
  public static void setGMSCoordSysWizXMLString(string xmlstr, bool rc) {
    gmsysPINVOKE.setGMSCoordSysWizXMLString(xmlstr, rc);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads reach separate native entry points. The parameterless one forwards no
  /// beeptype from C#, so any default is chosen natively.
  /// </summary>
  public static void WIMessageBeep(int beeptype) {
    gmsysPINVOKE.WIMessageBeep__SWIG_0(beeptype);
  }

  public static void WIMessageBeep() {
    gmsysPINVOKE.WIMessageBeep__SWIG_1();
  }

  /// <summary>
  /// showMessage, showErrorMsg and showError forward their argument and return nothing. None of
  /// them checks the pending-exception flag.
  /// </summary>
  public static void showMessage(string msg) {
    gmsysPINVOKE.showMessage(msg);
  }

  public static void showErrorMsg(string msg) {
    gmsysPINVOKE.showErrorMsg(msg);
  }

  public static void showError(int eno) {
    gmsysPINVOKE.showError(eno);
  }

  /// <summary>
  /// Three overloads draw into either an IDisplay wrapper or a raw device-context handle, with the
  /// fill given as a descriptor object or as a string. Only the string overload checks the
  /// pending-exception flag; the other two never inspect it.
  /// </summary>
  public static void drawBrushEffect(IDisplay display, IRect box, NGBrushEffectDesc filldesc, bool forceTransparent) {
    gmsysPINVOKE.drawBrushEffect__SWIG_0(IDisplay.getCPtr(display), IRect.getCPtr(box), NGBrushEffectDesc.getCPtr(filldesc), forceTransparent);
  }

  public static void drawBrushEffect(IntPtr hdc, IRect box, NGBrushEffectDesc filldesc, bool forceTransparent) {
    gmsysPINVOKE.drawBrushEffect__SWIG_1(hdc, IRect.getCPtr(box), NGBrushEffectDesc.getCPtr(filldesc), forceTransparent);
  }

  public static void drawBrushEffect(IntPtr hdc, IRect box, string fillstr, bool forceTransparent) {
    gmsysPINVOKE.drawBrushEffect__SWIG_2(hdc, IRect.getCPtr(box), fillstr, forceTransparent);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read natively on every access, like the WM_GMS_* properties. DEFAULT_ROCK_BLOCK_DENSITY,
  /// below, is the only double-valued property in this class.
  /// </summary>
  public static int DEFAULT_AIR_BLOCK_ID {
    get {
      int ret = gmsysPINVOKE.DEFAULT_AIR_BLOCK_ID_get();
      return ret;
    } 
  }

  public static int DEFAULT_ROCK_BLOCK_ID {
    get {
      int ret = gmsysPINVOKE.DEFAULT_ROCK_BLOCK_ID_get();
      return ret;
    } 
  }

  public static double DEFAULT_ROCK_BLOCK_DENSITY {
    get {
      double ret = gmsysPINVOKE.DEFAULT_ROCK_BLOCK_DENSITY_get();
      return ret;
    } 
  }

  /// <summary>
  /// The ActionType is sent as an int, and the string comes back without a pending-exception check.
  /// </summary>
  public static string getActionAbbrName(ActionType act) {
    string ret = gmsysPINVOKE.getActionAbbrName((int)act);
    return ret;
  }

  /// <summary>
  /// The action type is held natively. The getter casts the native int back to GMPActionType
  /// without a range check, so a number outside the enum's members passes through as an unnamed
  /// value.
  /// </summary>
  public static GMPActionType getGMPActionType() {
    GMPActionType ret = (GMPActionType)gmsysPINVOKE.getGMPActionType();
    return ret;
  }

  public static void setGMPActionType(GMPActionType type) {
    gmsysPINVOKE.setGMPActionType((int)type);
  }

  /// <summary>
  /// Returns the native int status unchanged. Like the magnetic variant below, it does not check
  /// the pending-exception flag; the file and flat import methods after them do.
  /// </summary>
  public static int LoadAnomalyGravObsStationsFromGDB(IGMSysModel imodp, GMGDBGravImportInfo transfer) {
    int ret = gmsysPINVOKE.LoadAnomalyGravObsStationsFromGDB(IGMSysModel.getCPtr(imodp), GMGDBGravImportInfo.getCPtr(transfer));
    return ret;
  }

  public static int LoadAnomalyMagnObsStationsFromGDB(IGMSysModel imodp, GMGDBMagnImportInfo transfer) {
    int ret = gmsysPINVOKE.LoadAnomalyMagnObsStationsFromGDB(IGMSysModel.getCPtr(imodp), GMGDBMagnImportInfo.getCPtr(transfer));
    return ret;
  }

  /// <summary>
  /// rdg is cast to int and compo goes through getCPtr. A recorded native error is rethrown before
  /// the int status is returned.
  /// </summary>
  public static int LoadAnomalyObsStationsFromFile(IGMSysModel imodp, GMType rdg, GMFileImportInfo compo) {
    int ret = gmsysPINVOKE.LoadAnomalyObsStationsFromFile(IGMSysModel.getCPtr(imodp), (int)rdg, GMFileImportInfo.getCPtr(compo));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape as LoadAnomalyObsStationsFromFile, with a GMFlatImportInfo in place of the
  /// file import object.
  /// </summary>
  public static int CreateEquallySpacedAnomalyStations(IGMSysModel imodp, GMType rdg, GMFlatImportInfo flat) {
    int ret = gmsysPINVOKE.CreateEquallySpacedAnomalyStations(IGMSysModel.getCPtr(imodp), (int)rdg, GMFlatImportInfo.getCPtr(flat));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both angles and the result are plain doubles. No unit argument travels with them, so the
  /// caller and native code must agree on the angle unit.
  /// </summary>
  public static double computeNormalizedRelStrikeAngle(double relstrike, double trnd) {
    double ret = gmsysPINVOKE.computeNormalizedRelStrikeAngle(relstrike, trnd);
    return ret;
  }

  /// <summary>
  /// Four enums become ints: meth, the two HorizonSnapType values for front and back, and xol_unit
  /// at the end. added_block_ids is passed by native pointer, so the caller's IntegerList object is
  /// the one the native call receives. The int result is returned without a pending-exception
  /// check.
  /// </summary>
  public static int IncorporateHorizonFromGDB(IGMSysModel model, ModelMethod meth, GMGDBHorizonImportInfo transfer, HorizonSnapType ext_at_front, HorizonSnapType ext_at_back, double snap_distance_xol, IntegerList added_block_ids, UnitType xol_unit) {
    int ret = gmsysPINVOKE.IncorporateHorizonFromGDB(IGMSysModel.getCPtr(model), (int)meth, GMGDBHorizonImportInfo.getCPtr(transfer), (int)ext_at_front, (int)ext_at_back, snap_distance_xol, IntegerList.getCPtr(added_block_ids), (int)xol_unit);
    return ret;
  }

  /// <summary>
  /// The reference, interval and range arrive as separate doubles, and x_values_unit is cast to
  /// int. The point list goes through getCPtr and out_ipj is a raw pointer; both reach native code
  /// as given.
  /// </summary>
  public static int generate_evenly_spaced_rwc_xy_points(ECSInfo ecs, D3PointList xypts_out_rwc, IntPtr out_ipj, double referenceX, double x_interval_in, double minX_in, double maxX_in, UnitType x_values_unit) {
    int ret = gmsysPINVOKE.generate_evenly_spaced_rwc_xy_points(ECSInfo.getCPtr(ecs), D3PointList.getCPtr(xypts_out_rwc), out_ipj, referenceX, x_interval_in, minX_in, maxX_in, (int)x_values_unit);
    return ret;
  }

  /// <summary>
  /// Three raw pointers and one point list go in, and a double comes out. No pending-exception
  /// check follows.
  /// </summary>
  public static double calculateAzimuthFromTopoSurface(IntPtr pGeo, IntPtr modelIPJ, IntPtr inIPJ, D3PointList topoInRWC) {
    double ret = gmsysPINVOKE.calculateAzimuthFromTopoSurface(pGeo, modelIPJ, inIPJ, D3PointList.getCPtr(topoInRWC));
    return ret;
  }

  /// <summary>
  /// The volume wrappers come from the Ixritra.Engine.Core.SWIG namespace, and each is paired with
  /// its own IPJ pointer for input and output. The bool comes back without a pending-exception
  /// check.
  /// </summary>
  public static bool clipVolumeOnModelProfileLine(ECSInfo ecsInfo, double yOffset_in_rwc_unit, Ixritra.Engine.Core.SWIG.GS_D3VOLUME clipVolume_in, IntPtr clipVolume_in_ipj, Ixritra.Engine.Core.SWIG.GS_D3VOLUME clipVolume_out, IntPtr clipVolume_out_ipj) {
    bool ret = gmsysPINVOKE.clipVolumeOnModelProfileLine(ECSInfo.getCPtr(ecsInfo), yOffset_in_rwc_unit, Ixritra.Engine.Core.SWIG.GS_D3VOLUME.getCPtr(clipVolume_in), clipVolume_in_ipj, Ixritra.Engine.Core.SWIG.GS_D3VOLUME.getCPtr(clipVolume_out), clipVolume_out_ipj);
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields null rather than a wrapper, so callers must test for null.
  /// Otherwise a new wrapper object is created on every call, so two calls never return the same
  /// reference even if native code returns the same pointer.
  /// </summary>
  public static GMMainWinArea getMainWinArea() {
    IntPtr cPtr = gmsysPINVOKE.getMainWinArea();
    GMMainWinArea ret = (cPtr == IntPtr.Zero) ? null : new GMMainWinArea(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-or-new-wrapper rule as getMainWinArea.
  /// </summary>
  public static GMRenderCanvasCollection getCurrentRenderers() {
    IntPtr cPtr = gmsysPINVOKE.getCurrentRenderers();
    GMRenderCanvasCollection ret = (cPtr == IntPtr.Zero) ? null : new GMRenderCanvasCollection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both wrappers are passed by native pointer. Nothing is returned and the flag is not checked.
  /// </summary>
  public static void setCurrentIModelAndCanvas(IGMSysModel imodp, GMRenderCanvasCollection rens) {
    gmsysPINVOKE.setCurrentIModelAndCanvas(IGMSysModel.getCPtr(imodp), GMRenderCanvasCollection.getCPtr(rens));
  }

  /// <summary>
  /// The units arrive as strings here rather than as UnitType values. A recorded native error is
  /// rethrown after the call.
  /// </summary>
  public static void showCoord(D3Point pos, string xy_unit, string z_unit) {
    gmsysPINVOKE.showCoord(D3Point.getCPtr(pos), xy_unit, z_unit);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void showVE(double v) {
    gmsysPINVOKE.showVE(v);
  }

  /// <summary>
  /// force_overwrite is passed through unchanged. The int status returns without a
  /// pending-exception check.
  /// </summary>
  public static int DoSaveTheModel(IGMSysModel imodp, string wfilename, bool force_overwrite) {
    int ret = gmsysPINVOKE.DoSaveTheModel(IGMSysModel.getCPtr(imodp), wfilename, force_overwrite);
    return ret;
  }

  /// <summary>
  /// Same null-or-new-wrapper rule as the other object getters.
  /// </summary>
  public static GMWModelAppList getGMSysAppList() {
    IntPtr cPtr = gmsysPINVOKE.getGMSysAppList();
    GMWModelAppList ret = (cPtr == IntPtr.Zero) ? null : new GMWModelAppList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The Run* methods below take a parent window handle as an IntPtr and return the native result
  /// unchanged. Some of them also check the pending-exception flag after the call. timeout_msc is a
  /// plain int passed as given.
  /// </summary>
  public static bool RunAboutDialog(IntPtr topWnd, int timeout_msc) {
    bool ret = gmsysPINVOKE.RunAboutDialog(topWnd, timeout_msc);
    return ret;
  }

  public static bool RunSymbolListTableDialog(IntPtr topWnd, IGMSysModel imodp, string init_dir) {
    bool ret = gmsysPINVOKE.RunSymbolListTableDialog(topWnd, IGMSysModel.getCPtr(imodp), init_dir);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This dialog takes an IRenderCanvasCollection, while the other Run* methods that take renderers
  /// use GMRenderCanvasCollection. A recorded native error is rethrown before the bool is returned.
  /// </summary>
  public static bool RunLasWellTableDialog(IntPtr topWnd, IGMSysModel imodp, IRenderCanvasCollection renderers, string init_dir) {
    bool ret = gmsysPINVOKE.RunLasWellTableDialog(topWnd, IGMSysModel.getCPtr(imodp), IRenderCanvasCollection.getCPtr(renderers), init_dir);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool RunPreferenceDialog(IntPtr topWnd, string title) {
    bool ret = gmsysPINVOKE.RunPreferenceDialog(topWnd, title);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here pGeo comes before topWnd, as in the grid, real-world-coordinate, coordinate-system and
  /// AMS recovery dialogs, while most Run* methods take topWnd first. Both are IntPtr, so a swap
  /// compiles silently; the order must match the native signature.
  /// </summary>
  public static bool RunBackdropDialog(IntPtr pGeo, IntPtr topWnd, IGMSysModel imodp, ModelMethod meth) {
    bool ret = gmsysPINVOKE.RunBackdropDialog(pGeo, topWnd, IGMSysModel.getCPtr(imodp), (int)meth);
    return ret;
  }

  public static bool RunConfigColorTool(IntPtr topWnd, IGMSysModel imodp, GMRenderCanvasCollection renders) {
    bool ret = gmsysPINVOKE.RunConfigColorTool(topWnd, IGMSysModel.getCPtr(imodp), GMRenderCanvasCollection.getCPtr(renders));
    return ret;
  }

  public static bool RunPrintDialog(IntPtr topWnd, IGMSysModel imodp, GMRenderCanvasCollection renders) {
    bool ret = gmsysPINVOKE.RunPrintDialog(topWnd, IGMSysModel.getCPtr(imodp), GMRenderCanvasCollection.getCPtr(renders));
    return ret;
  }

  /// <summary>
  /// Takes an ECSInfo instead of a model, plus two point lists passed by native pointer. The bool
  /// comes back without a flag check.
  /// </summary>
  public static bool RunTopoFileImportInfoDialog(IntPtr topWnd, ECSInfo ecsinfo, ModelMethod meth, GMFileImportInfo dat, D3PointList d3ptsInRWC, DPointList d2ptsInModel) {
    bool ret = gmsysPINVOKE.RunTopoFileImportInfoDialog(topWnd, ECSInfo.getCPtr(ecsinfo), (int)meth, GMFileImportInfo.getCPtr(dat), D3PointList.getCPtr(d3ptsInRWC), DPointList.getCPtr(d2ptsInModel));
    return ret;
  }

  public static bool RunAnomFileImportInfoDialog(IntPtr topWnd, IGMSysModel imodp, ModelMethod meth, GMType rdg, GMFileImportInfo fileData) {
    bool ret = gmsysPINVOKE.RunAnomFileImportInfoDialog(topWnd, IGMSysModel.getCPtr(imodp), (int)meth, (int)rdg, GMFileImportInfo.getCPtr(fileData));
    return ret;
  }

  public static bool RunAnomFlatImportDialog(IntPtr topWnd, IGMSysModel imodp, ModelMethod meth, GMType rdg, GMFlatImportInfo flat) {
    bool ret = gmsysPINVOKE.RunAnomFlatImportDialog(topWnd, IGMSysModel.getCPtr(imodp), (int)meth, (int)rdg, GMFlatImportInfo.getCPtr(flat));
    return ret;
  }

  public static bool RunNewModelDialog(IntPtr topWnd, IGMSysModel imodp, ModelMethod modelmeth) {
    bool ret = gmsysPINVOKE.RunNewModelDialog(topWnd, IGMSysModel.getCPtr(imodp), (int)modelmeth);
    return ret;
  }

  /// <summary>
  /// capp_wid is a second raw handle passed alongside topWnd. filesel_dlg and fname_in go through
  /// unchanged, and a recorded native error is rethrown.
  /// </summary>
  public static bool RunModelSaveAsDialog(IntPtr topWnd, IGMSysModel imodp, IntPtr capp_wid, bool filesel_dlg, string fname_in) {
    bool ret = gmsysPINVOKE.RunModelSaveAsDialog(topWnd, IGMSysModel.getCPtr(imodp), capp_wid, filesel_dlg, fname_in);
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool RunCheckIfModelCanBeClosed(IntPtr topWnd, IGMSysModel imodp, IntPtr capp_wid) {
    bool ret = gmsysPINVOKE.RunCheckIfModelCanBeClosed(topWnd, IGMSysModel.getCPtr(imodp), capp_wid);
    return ret;
  }

  /// <summary>
  /// The depth-view rectangle is passed by pointer after the two raw handles. The flag is checked
  /// after the call, as in RunCalcGridDialog.
  /// </summary>
  public static bool RunCalcVertGridDialog(IntPtr pGeo, IntPtr topWnd, IGMSysModel imodp, DRect depthview_range) {
    bool ret = gmsysPINVOKE.RunCalcVertGridDialog(pGeo, topWnd, IGMSysModel.getCPtr(imodp), DRect.getCPtr(depthview_range));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool RunCalcGridDialog(IntPtr pGeo, IntPtr topWnd, IGMSysModel imodp, DRect planview_range) {
    bool ret = gmsysPINVOKE.RunCalcGridDialog(pGeo, topWnd, IGMSysModel.getCPtr(imodp), DRect.getCPtr(planview_range));
    if (gmsysPINVOKE.SWIGPendingException.Pending) throw gmsysPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool RunViewListDialog(IntPtr topWnd, IGMSysModel imodp, IGMView cview) {
    bool ret = gmsysPINVOKE.RunViewListDialog(topWnd, IGMSysModel.getCPtr(imodp), IGMView.getCPtr(cview));
    return ret;
  }

  public static bool RunWellListDialog(IntPtr topWnd, IGMSysModel imodp) {
    bool ret = gmsysPINVOKE.RunWellListDialog(topWnd, IGMSysModel.getCPtr(imodp));
    return ret;
  }

  /// <summary>
  /// renders comes before imodp here, the reverse of most Run* methods. Since both are distinct
  /// wrapper types, a swap would not compile.
  /// </summary>
  public static bool RunExamineBlockDialog(IntPtr topWnd, GMRenderCanvasCollection renders, IGMSysModel imodp, ModelMethod meth, int blkid) {
    bool ret = gmsysPINVOKE.RunExamineBlockDialog(topWnd, GMRenderCanvasCollection.getCPtr(renders), IGMSysModel.getCPtr(imodp), (int)meth, blkid);
    return ret;
  }

  /// <summary>
  /// Two bools sit side by side, so swapping warn_if_invalid and upd_model_pts would compile
  /// silently; their order must match the native signature.
  /// </summary>
  public static bool RunRealWorldCoordDialog(IntPtr pGeo, IntPtr topWnd, IGMSysModel imodp, bool warn_if_invalid, bool upd_model_pts) {
    bool ret = gmsysPINVOKE.RunRealWorldCoordDialog(pGeo, topWnd, IGMSysModel.getCPtr(imodp), warn_if_invalid, upd_model_pts);
    return ret;
  }

  /// <summary>
  /// The IIPJ wrapper comes from the Ixritra.Engine.Core.SWIG namespace. Although this method takes
  /// a string title, it does not check the pending-exception flag.
  /// </summary>
  public static bool RunCoordSysWizDialog(IntPtr pGeo, IntPtr topWnd, Ixritra.Engine.Core.SWIG.IIPJ iipj, string title) {
    bool ret = gmsysPINVOKE.RunCoordSysWizDialog(pGeo, topWnd, Ixritra.Engine.Core.SWIG.IIPJ.getCPtr(iipj), title);
    return ret;
  }

  public static bool RunDCShiftDialog(IntPtr topWnd, IGMSysModel imodp, GMType rdg) {
    bool ret = gmsysPINVOKE.RunDCShiftDialog(topWnd, IGMSysModel.getCPtr(imodp), (int)rdg);
    return ret;
  }

  public static bool RunElevAdjDialog(IntPtr topWnd, IGMSysModel imodp, GMType rdg) {
    bool ret = gmsysPINVOKE.RunElevAdjDialog(topWnd, IGMSysModel.getCPtr(imodp), (int)rdg);
    return ret;
  }

  public static bool RunPlanViewDepthDialog(IntPtr topWnd, IGMSysModel imodp, GMRenderCanvasCollection renderers) {
    bool ret = gmsysPINVOKE.RunPlanViewDepthDialog(topWnd, IGMSysModel.getCPtr(imodp), GMRenderCanvasCollection.getCPtr(renderers));
    return ret;
  }

  public static bool RunAzimuthDialog(IntPtr topWnd, IGMSysModel imodp, bool convert_stapos, GMRenderCanvasCollection renderers) {
    bool ret = gmsysPINVOKE.RunAzimuthDialog(topWnd, IGMSysModel.getCPtr(imodp), convert_stapos, GMRenderCanvasCollection.getCPtr(renderers));
    return ret;
  }

  public static bool RunEarthFieldDialog(IntPtr topWnd, IGMSysModel imodp) {
    bool ret = gmsysPINVOKE.RunEarthFieldDialog(topWnd, IGMSysModel.getCPtr(imodp));
    return ret;
  }

  public static bool RunGlobalScaleFactorDialog(IntPtr topWnd, IGMSysModel imodp, GMRenderCanvasCollection rens) {
    bool ret = gmsysPINVOKE.RunGlobalScaleFactorDialog(topWnd, IGMSysModel.getCPtr(imodp), GMRenderCanvasCollection.getCPtr(rens));
    return ret;
  }

  public static bool RunConvertTimeToDepth(IntPtr topWnd, IGMSysModel imodp) {
    bool ret = gmsysPINVOKE.RunConvertTimeToDepth(topWnd, IGMSysModel.getCPtr(imodp));
    return ret;
  }

  /// <summary>
  /// The AxisType is cast to int. The view and renderers are passed by native pointer after it.
  /// </summary>
  public static bool RunChangeAxisRangeDialog(IntPtr topWnd, IGMSysModel imodp, AxisType axis, IGMView cview, GMRenderCanvasCollection rens) {
    bool ret = gmsysPINVOKE.RunChangeAxisRangeDialog(topWnd, IGMSysModel.getCPtr(imodp), (int)axis, IGMView.getCPtr(cview), GMRenderCanvasCollection.getCPtr(rens));
    return ret;
  }

  /// <summary>
  /// renders again precedes imodp, as in the tick-font dialog below.
  /// </summary>
  public static bool RunChangeAxisLabelFontDialog(IntPtr topWnd, GMRenderCanvasCollection rens, IGMSysModel imodp, AxisType axis) {
    bool ret = gmsysPINVOKE.RunChangeAxisLabelFontDialog(topWnd, GMRenderCanvasCollection.getCPtr(rens), IGMSysModel.getCPtr(imodp), (int)axis);
    return ret;
  }

  public static bool RunChangeAxisTickFontDialog(IntPtr topWnd, GMRenderCanvasCollection rens, IGMSysModel imodp, AxisType axis) {
    bool ret = gmsysPINVOKE.RunChangeAxisTickFontDialog(topWnd, GMRenderCanvasCollection.getCPtr(rens), IGMSysModel.getCPtr(imodp), (int)axis);
    return ret;
  }

  public static bool RunImportAnomaly(IntPtr topWnd, IGMSysModel imodp, ModelMethod meth) {
    bool ret = gmsysPINVOKE.RunImportAnomaly(topWnd, IGMSysModel.getCPtr(imodp), (int)meth);
    return ret;
  }

  public static bool RunAMSRecoveryInitAndDialog(IntPtr pGeo, IntPtr topWnd) {
    bool ret = gmsysPINVOKE.RunAMSRecoveryInitAndDialog(pGeo, topWnd);
    return ret;
  }

  /// <summary>
  /// This is the only Run* method here that returns an int rather than a bool, and it passes that
  /// value through unchanged.
  /// </summary>
  public static int RunRemoveMicroBlocksDialog(IntPtr topWnd, IGMSysModel imodp) {
    int ret = gmsysPINVOKE.RunRemoveMicroBlocksDialog(topWnd, IGMSysModel.getCPtr(imodp));
    return ret;
  }

  /// <summary>
  /// Returns the native int status unchanged. pGeo is passed as a raw pointer.
  /// </summary>
  public static int GMSysAppInitialize(IntPtr pGeo) {
    int ret = gmsysPINVOKE.GMSysAppInitialize(pGeo);
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns the native int status unchanged.
  /// </summary>
  public static int GMSysAppFinalize() {
    int ret = gmsysPINVOKE.GMSysAppFinalize();
    return ret;
  }

  public static int GMSysCommitRegistry() {
    int ret = gmsysPINVOKE.GMSysCommitRegistry();
    return ret;
  }

  /// <summary>
  /// Uses the same copy-then-free BSTR sequence as the coordinate-system wizard getters, returning
  /// a new managed string each call.
  /// </summary>
  public static string GMSysGetCopyrightW() {
    IntPtr ret = gmsysPINVOKE.GMSysGetCopyrightW();
    string result = Marshal.PtrToStringBSTR(ret);
    Marshal.FreeBSTR(ret);
    return result;
  }

  /// <summary>
  /// Guid is a value type, so featureGUID is passed to this method by value and the caller's
  /// variable cannot change. The model wrapper comes from the Ixritra.Engine.Core.SWIG namespace,
  /// and the short result is returned unchanged.
  /// </summary>
  public static short SetCustomGeoStringFeatureProperties(Ixritra.Engine.Core.SWIG.IGeoStringModel model, Guid featureGUID, double awesomeness) {
    short ret = gmsysPINVOKE.SetCustomGeoStringFeatureProperties(Ixritra.Engine.Core.SWIG.IGeoStringModel.getCPtr(model), featureGUID, awesomeness);
    return ret;
  }

}
}
