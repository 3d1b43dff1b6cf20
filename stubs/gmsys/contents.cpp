// Stand-in for the native engine: a model's contents (blocks, surfaces, stations and their
// profiles, horizons, wells, views, backdrops, SBR) and the import and grid descriptions. The
// model keeps what it is handed; the forward calculation, snapping horizons into blocks, block
// geometry, plan views, slices, grids and the XYZ/PLY exports are not rebuilt (see README.md).
#include "model.h"
#include <cmath>
#include <sstream>

GMS_EXPORT double CSharp_getFactorTo(int from, int to);
GMS_EXPORT int CSharp_IGMSysModel_changeUnitGroup(IGMSysModel *p, int g);

namespace {

// The factor from unit u to the internal unit of its kind (km for distances).
double internal(int u) { return CSharp_getFactorTo(u, 0); }

GMBlockRegion *region(IGMBlock *b, int t) { return t >= 0 && t < REGIONS ? &b->region[t] : nullptr; }

// Applies f to each list that holds a value per station.
template <class F> void each(IGMStationProfile *p, F f) { f(p->obs), f(p->calc); }
template <class F> void each(IGMStationList *p, F f) {
  f(p->pos);
  for (int i = 0; i < p->profiles; i++) each(&p->profile[i], f);
}
// Inserts a blank value at zero-based position at, from 0 to the list's size.
template <class L> void insert(L &l, int at) {
  if (at >= 0 && at <= (int)l.v.size()) l.v.insert(l.v.begin() + at, typename L::Item{}), l.changed();
}

// Replaces the stations of GMType t with stations at pos (model space) and the observed values of
// each ProfileID in order; an absent (null or empty) list gives zeros, the calculated values are
// zeros. A list of another length than pos answers _EANY_General and changes nothing.
int incorporate(IGMSysModel *m, unsigned t, const D3PointList *pos, std::vector<const DoubleList *> obs) {
  if (!m || t > MAGNETICS || !pos) return _EANY_General;
  size_t n = pos->v.size();
  for (const DoubleList *o : obs)
    if (o && !o->v.empty() && o->v.size() != n) return _EANY_General;
  IGMStationList &s = m->stations[t];
  s.pos = *pos;
  obs.resize(s.profiles);
  for (int i = 0; i < s.profiles; i++) {
    s.profile[i].obs.v = obs[i] && !obs[i]->v.empty() ? obs[i]->v : std::vector<double>(n);
    s.profile[i].calc.v.assign(n, 0);
    s.profile[i].obs.changed(), s.profile[i].calc.changed();
  }
  return 0;
}

// Real-world points (in the ECSInfo's unit) as model points; IPJ handles are taken as the model's
// own projection.
D3PointList to_model(IGMSysModel *m, const D3PointList *rwc) {
  D3PointList out;
  for (const D3Point &r : rwc->v) out.v.push_back(m->ecs.to_model(r));
  return out;
}

IGMNamedHorizon *find_horizon(IGMSysModel *m, const std::string &name) {
  for (auto &h : m->horizons.v)
    if (h && h->name == name) return h.get();
  return nullptr;
}

// Keeps the points (model space) as the horizon name, replacing the points of one so named.
int keep_horizon(IGMSysModel *m, const char *name, std::vector<DPoint> pts) {
  if (!name) return _EANY_General;
  IGMNamedHorizon *h = find_horizon(m, name);
  if (!h) {
    m->horizons.v.push_back(std::make_unique<IGMNamedHorizon>()), m->horizons.changed();
    h = m->horizons.v.back().get(), h->name = name;
  }
  h->points.v = std::move(pts), h->points.changed();
  return 0;
}

// A level horizon at z across the current view.
std::vector<DPoint> level(IGMSysModel *m, double z) { return {{m->view.rect.x1, z}, {m->view.rect.x2, z}}; }

int keep_rwc_horizon(IGMSysModel *m, const char *name, const D3PointList *rwc) {
  if (!rwc) return _EANY_General;
  std::vector<DPoint> pts;
  for (const D3Point &p : to_model(m, rwc).v) pts.push_back({p.x, p.z});
  return keep_horizon(m, name, pts);
}

// The z of the polyline pts at x, from its first segment that spans x; false if none does.
bool interpolate(const std::vector<DPoint> &pts, double x, double &z) {
  for (size_t i = 0; i + 1 < pts.size(); i++) {
    const DPoint &a = pts[i], &b = pts[i + 1];
    if ((a.x - x) * (b.x - x) <= 0) return z = a.x == b.x ? a.z : a.z + (b.z - a.z) * (x - a.x) / (b.x - a.x), true;
  }
  return pts.size() == 1 && pts[0].x == x && (z = pts[0].z, true);
}

double topography_at(IGMSysModel *m, double x) {
  IGMNamedHorizon *h = find_horizon(m, DEFAULT_TOPOGRAPHY_NAME);
  double z = 0;
  return h && interpolate(h->points.v, x, z) ? z : 0;
}

}  // namespace

// Blocks and their regions.
GMS_NEW(GMBlockRegion, new_GMBlockRegion)
GMS_DELETE(GMBlockRegion)
#define GMS_REGION_VALUE(f, Name) GMS_FIELD(GMBlockRegion, f) GMS_GETSET(GMBlockRegion, Name, f)
GMS_REGION_VALUE(dens, Density)
GMS_REGION_VALUE(susc, Susc)
GMS_REGION_VALUE(mmag, RemanentMagnitude)
GMS_REGION_VALUE(minc, RemanentMagInc)
GMS_REGION_VALUE(mdec, RemanentMagDec)
GMS_REGION_VALUE(seisVeloc, SeisVeloc)
GMS_PART(GMBlockRegion, filldesc)
GMS_EXPORT void CSharp_GMBlockRegion_clearall(GMBlockRegion *p) { *p = GMBlockRegion(); }
// A magnitude is not negative, an inclination lies from -90 to 90 degrees and a declination from
// -180 to 180.
GMS_EXPORT void CSharp_GMBlockRegion_AdjustToProperValues(GMBlockRegion *p) {
  p->mmag = fabs(p->mmag);
  p->minc = std::clamp(p->minc, -90.0, 90.0);
  p->mdec = remainder(p->mdec, 360);
}

GMS_NEW(IGMBlock, IGMBlock_ipCreate)
GMS_DELETE(IGMBlock)
GMS_GET(int, IGMBlock, active, !p->deleted)
GMS_GET(int, IGMBlock, deleted, p->deleted)
GMS_GET(int, IGMBlock, TwoHalfDim, p->yplus > p->yminus)
GMS_GETSET(IGMBlock, Name, name)
GMS_GETSET(IGMBlock, yplus, yplus)
GMS_GETSET(IGMBlock, yminus, yminus)
// A value of the region that a GMBlockRegionType names (none: 0), or of the middle region.
#define GMS_BLOCK_VALUE(Name, f) \
  GMS_EXPORT double CSharp_IGMBlock_get##Name##__SWIG_0(IGMBlock *p, int t) { GMBlockRegion *r = region(p, t); return r ? r->f : 0; } \
  GMS_EXPORT double CSharp_IGMBlock_get##Name##__SWIG_1(IGMBlock *p) { return p->region[REGION_MIDDLE].f; } \
  GMS_EXPORT void CSharp_IGMBlock_set##Name##__SWIG_0(IGMBlock *p, double v, int t) { if (GMBlockRegion *r = region(p, t)) r->f = v; } \
  GMS_EXPORT void CSharp_IGMBlock_set##Name##__SWIG_1(IGMBlock *p, double v) { p->region[REGION_MIDDLE].f = v; }
GMS_BLOCK_VALUE(Density, dens)
GMS_BLOCK_VALUE(Susc, susc)
GMS_BLOCK_VALUE(Magnitude, mmag)
GMS_BLOCK_VALUE(MagInc, minc)
GMS_BLOCK_VALUE(MagDec, mdec)
GMS_EXPORT NGBrushEffectDesc *CSharp_IGMBlock_getFillDesc__SWIG_0(IGMBlock *p, int t) { GMBlockRegion *r = region(p, t); return r ? &r->filldesc : nullptr; }
GMS_GET(NGBrushEffectDesc *, IGMBlock, getFillDesc__SWIG_1, &p->region[REGION_MIDDLE].filldesc)
GMS_EXPORT GMBlockRegion *CSharp_IGMBlock_getregion(IGMBlock *p, int t) { return region(p, t); }
GMS_EXPORT void CSharp_IGMBlock_setregion(IGMBlock *p, const GMBlockRegion *v, int t) { if (GMBlockRegion *r = region(p, t); r && v) *r = *v; }
GMS_GETSET(IGMBlock, bplus, region[REGION_PLUS])
GMS_GETSET(IGMBlock, bmiddle, region[REGION_MIDDLE])
GMS_GETSET(IGMBlock, bminus, region[REGION_MINUS])
GMS_PTR_ARRAY(IGMBlockList)

GMS_NEW(IGMSurface, IGMSurface_ipCreate)
GMS_DELETE(IGMSurface)
GMS_PTR_ARRAY(IGMSurfaceList)

// Stations, their profiles and DC level. A station id is one-based, as the lists' indexes are.
#define GMS_STATIONS(X) \
  GMS_EXPORT int CSharp_##X##_resize(X *p, int n) { each(p, [&](auto &l) { if (n >= 0) l.v.resize(n), l.changed(); }); return n >= 0; } \
  GMS_EXPORT void CSharp_##X##_eraseAt(X *p, int id) { each(p, [&](auto &l) { if (id >= 1 && id <= (int)l.v.size()) l.v.erase(l.v.begin() + id - 1), l.changed(); }); } \
  GMS_EXPORT void CSharp_##X##_insert_before(X *p, int id) { each(p, [&](auto &l) { insert(l, id - 1); }); } \
  GMS_EXPORT void CSharp_##X##_insert_after(X *p, int id) { each(p, [&](auto &l) { insert(l, id); }); }
GMS_NEW(IGMStationProfile, IGMStationProfile_ipCreate)
GMS_DELETE(IGMStationProfile)
GMS_GET(DoubleList *, IGMStationProfile, getObs, &p->obs)
GMS_GET(DoubleList *, IGMStationProfile, getCalc, &p->calc)
GMS_EXPORT void CSharp_IGMStationProfile_eraseall(IGMStationProfile *p) { each(p, [](auto &l) { l.v.clear(), l.changed(); }); }
GMS_STATIONS(IGMStationProfile)

GMS_EXPORT IGMStationList *CSharp_IGMStationList_ipCreateGravStations() { return new IGMStationList{7}; }
GMS_EXPORT IGMStationList *CSharp_IGMStationList_ipCreateMagnStations() { return new IGMStationList{3}; }
GMS_DELETE(IGMStationList)
GMS_PART(IGMStationList, pos)
GMS_ACCESSORS(IGMStationList, getGradAxisOrient, setGradAxisOrient, orient)
GMS_EXPORT void CSharp_IGMStationList_CopyTo(IGMStationList *p, IGMStationList *to) { if (to) *to = *p; }
GMS_EXPORT IGMStationProfile *CSharp_IGMStationList_getiprofile(IGMStationList *p, unsigned id) { return id < (unsigned)p->profiles ? &p->profile[id] : nullptr; }
GMS_GET(DCShift *, IGMStationList, getDCLevel, &p->level)
GMS_EXPORT void CSharp_IGMStationList_clearStationsOnly(IGMStationList *p) { each(p, [](auto &l) { l.v.clear(), l.changed(); }); }
GMS_STATIONS(IGMStationList)
// The shift from the calculated to the observed values of a profile: their mean difference when
// levelled automatically, the difference at the level's station, or the level's absolute value.
// The previous calculation is not kept, so for_oldcalc reads the present one.
GMS_EXPORT double CSharp_IGMStationList_getDCShift(IGMStationList *p, unsigned id, int auto_lvl, int) {
  if (id >= (unsigned)p->profiles) return 0;
  const std::vector<double> &o = p->profile[id].obs.v, &c = p->profile[id].calc.v;
  size_t n = std::min(o.size(), c.size()), at = p->level.index_ - 1;
  double sum = 0;
  for (size_t i = 0; i < n; i++) sum += o[i] - c[i];
  return auto_lvl || p->level.how_ == DC_AUTO ? gms_ratio(sum, n) : p->level.how_ == DC_NX0 ? (at < n ? o[at] - c[at] : 0) : p->level.value_;
}

GMS_NEW(DCShift, new_DCShift)
GMS_DELETE(DCShift)
GMS_FIELD(DCShift, how_)
GMS_FIELD(DCShift, index_)
GMS_FIELD(DCShift, value_)
GMS_ACCESSORS(DCShift, method, setmethod, how_)
GMS_ACCESSORS(DCShift, index, setindex, index_)
GMS_ACCESSORS(DCShift, value, setValue, value_)
GMS_GET(int, DCShift, isAuto, p->how_ == DC_AUTO)
GMS_EXPORT void CSharp_DCShift_SetAbsShift(DCShift *p, double v) { p->how_ = DC_ABS, p->value_ = v; }
GMS_EXPORT void CSharp_DCShift_SetNX0Shift(DCShift *p, int id) { p->how_ = DC_NX0, p->index_ = id; }

// Horizons.
GMS_NEW(IGMNamedHorizon, IGMNamedHorizon_ipCreate)
GMS_DELETE(IGMNamedHorizon)
GMS_BSTR(IGMNamedHorizon, name_get, p->name)
GMS_EXPORT void CSharp_IGMNamedHorizon_name_set(IGMNamedHorizon *p, const char *n) { if (Cross<std::string>::ok(n)) p->name = n; }
GMS_ALIAS(IGMNamedHorizon_setName, IGMNamedHorizon_name_set)
GMS_GET(const char16_t *, IGMNamedHorizon, getName, (p->wname = gms_utf16(p->name)).c_str())
GMS_EXPORT void CSharp_IGMNamedHorizon_clear(IGMNamedHorizon *p) { p->points.v.clear(), p->points.changed(); }
GMS_PTR_ARRAY(IGMNamedHorizonList)

// Wells: only the engine's well import, which is not rebuilt, makes one.
GMS_DELETE(IGMWell)
GMS_PTR_ARRAY(IGMWellList)
struct IGMWellHorizon {};
typedef GmsPtrArray<IGMWellHorizon> IGMWellHorizonList;
GMS_DELETE(IGMWellHorizon)
GMS_PTR_ARRAY(IGMWellHorizonList)

// Views, symbols, backdrops and the window resources.
GMS_DELETE(IGMView)
GMS_DELETE(IGMViewList)
GMS_DELETE(IGMViewStack)
GMS_DELETE(IGMVisSymbolGroupTable)
struct IGMSymDefinition {};
GMS_NEW(IGMSymDefinition, new_IGMSymDefinition)
GMS_DELETE(IGMSymDefinition)

GMS_NEW(BackdropInfoData, new_BackdropInfoData)
GMS_DELETE(BackdropInfoData)
GMS_FIELD(BackdropInfoData, filename)
GMS_PART(BackdropInfoData, image_wcoord)
GMS_PART(BackdropInfoData, calib_wcoord)
GMS_PART(BackdropInfoData, calib_pcoord)
GMS_FIELD(BackdropInfoData, enabled)
GMS_FIELD(BackdropInfoData, calib_1st_entered)
GMS_FIELD(BackdropInfoData, calib_2nd_entered)
GMS_ACCESSORS(BackdropInfoData, get_backdrop_image, set_backdrop_image, image)
GMS_ANSWER(int, BackdropInfoData_loadBackdropImage, _EANY_General)
GMS_ALIAS(BackdropInfoData_setCalibWCoords, BackdropInfoData_calib_wcoord_set)
GMS_ALIAS(BackdropInfoData_setCalibPCoords, BackdropInfoData_calib_pcoord_set)
GMS_ALIAS(BackdropInfoData_setBackdropUserCoord, BackdropInfoData_image_wcoord_set)
GMS_EXPORT void CSharp_BackdropInfoData_getProperCalibCoords(BackdropInfoData *p, DRect *w, IRect *c) {
  if (w) *w = p->calib_wcoord;
  if (c) *c = p->calib_pcoord;
}

struct IGMWResDB {
  int susc_decimals = 0, mag_decimals = 0, dens_decimals = 0, xaxis_decimals = 0, zaxis_decimals = 0, taxis_decimals = 0,
      gaxis_decimals = 0, maxis_decimals = 0, paxis_decimals = 0;
  IPoint groupmove_box_pos{}, movelab_box_pos{}, print_dialog_pos{};
};
GMS_NEW(IGMWResDB, new_IGMWResDB)
GMS_DELETE(IGMWResDB)
GMS_EXPORT IGMWResDB *CSharp_IGMWResDB_getResDB() {
  static IGMWResDB db;
  return &db;
}
GMS_FIELD(IGMWResDB, susc_decimals)
GMS_FIELD(IGMWResDB, mag_decimals)
GMS_FIELD(IGMWResDB, dens_decimals)
GMS_FIELD(IGMWResDB, xaxis_decimals)
GMS_FIELD(IGMWResDB, zaxis_decimals)
GMS_FIELD(IGMWResDB, taxis_decimals)
GMS_FIELD(IGMWResDB, gaxis_decimals)
GMS_FIELD(IGMWResDB, maxis_decimals)
GMS_FIELD(IGMWResDB, paxis_decimals)
GMS_PART(IGMWResDB, groupmove_box_pos)
GMS_PART(IGMWResDB, movelab_box_pos)
GMS_PART(IGMWResDB, print_dialog_pos)

// Import descriptions. A column number is one-based, counted after the skipped columns; 0 names
// no column.
struct GMFileImportInfo {
  std::string filename;
  int skiplines = 0, skipcols = 0, field_x = 0, field_y = 0, field_z = 0;
  int unitFileX = 0, unitFileY = 0, unitFileZ = 0, unitFileObs = 0, unitGradObs = 0, unitGroup = 0;
  bool isCoordRealWorldXYZ = false, downZDir = false;
  std::map<int, int> field_obs;  // by ProfileID
};
GMS_NEW(GMFileImportInfo, new_GMFileImportInfo)
GMS_DELETE(GMFileImportInfo)
GMS_FIELD(GMFileImportInfo, filename)
GMS_FIELD(GMFileImportInfo, skiplines)
GMS_FIELD(GMFileImportInfo, skipcols)
GMS_FIELD(GMFileImportInfo, field_x)
GMS_FIELD(GMFileImportInfo, field_y)
GMS_FIELD(GMFileImportInfo, field_z)
GMS_FIELD(GMFileImportInfo, unitFileX)
GMS_FIELD(GMFileImportInfo, unitFileY)
GMS_FIELD(GMFileImportInfo, unitFileZ)
GMS_FIELD(GMFileImportInfo, unitFileObs)
GMS_FIELD(GMFileImportInfo, unitGradObs)
GMS_FIELD(GMFileImportInfo, unitGroup)
GMS_FIELD(GMFileImportInfo, isCoordRealWorldXYZ)
GMS_FIELD(GMFileImportInfo, downZDir)
GMS_GETSET_AT(GMFileImportInfo, FieldObsIdx, field_obs)

// ElevationRefType: 0 by sea level, 1 by topography.
struct GMFlatImportInfo {
  double elevZUp = 0, startX = 0, spaceX = 0;
  int numX = 0, elevRefType = 0, dispUnitFlatX = 0, dispUnitFlatZ = 0;
};
GMS_NEW(GMFlatImportInfo, new_GMFlatImportInfo)
GMS_DELETE(GMFlatImportInfo)
GMS_FIELD(GMFlatImportInfo, elevZUp)
GMS_FIELD(GMFlatImportInfo, startX)
GMS_FIELD(GMFlatImportInfo, spaceX)
GMS_FIELD(GMFlatImportInfo, numX)
GMS_FIELD(GMFlatImportInfo, elevRefType)
GMS_FIELD(GMFlatImportInfo, dispUnitFlatX)
GMS_FIELD(GMFlatImportInfo, dispUnitFlatZ)

GMS_NEW(GMGDBGravImportInfo, new_GMGDBGravImportInfo)
GMS_DELETE(GMGDBGravImportInfo)
GMS_FIELD(GMGDBGravImportInfo, GDB_Grav_Database)
GMS_FIELD(GMGDBGravImportInfo, GDB_Grav_ready)
GMS_FIELD(GMGDBGravImportInfo, GDB_Grav_gradAxisOrientation)
GMS_PART(GMGDBGravImportInfo, GDB_Grav_xyzList)
GMS_PART(GMGDBGravImportInfo, Grav_reg_obsList)
GMS_PART(GMGDBGravImportInfo, gzx_obsList)
GMS_PART(GMGDBGravImportInfo, gzy_obsList)
GMS_PART(GMGDBGravImportInfo, gzz_obsList)
GMS_PART(GMGDBGravImportInfo, gxx_obsList)
GMS_PART(GMGDBGravImportInfo, gyy_obsList)
GMS_PART(GMGDBGravImportInfo, gxy_obsList)
GMS_NEW(GMGDBMagnImportInfo, new_GMGDBMagnImportInfo)
GMS_DELETE(GMGDBMagnImportInfo)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_Database)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_ready)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_UnitGroup)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_gradAxisOrientation)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_Magnitude)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_Inclination)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_Declination)
GMS_FIELD(GMGDBMagnImportInfo, GDB_Magn_backgroundSusc)
GMS_PART(GMGDBMagnImportInfo, GDB_Magn_xyzList)
GMS_PART(GMGDBMagnImportInfo, Magn_reg_obsList)
GMS_PART(GMGDBMagnImportInfo, btz_obsList)
GMS_PART(GMGDBMagnImportInfo, btx_obsList)
GMS_PART(GMGDBMagnImportInfo, bty_obsList)
GMS_NEW(GMGDBHorizonImportInfo, new_GMGDBHorizonImportInfo)
GMS_DELETE(GMGDBHorizonImportInfo)
GMS_FIELD(GMGDBHorizonImportInfo, GDB_Horizon_Name)
GMS_FIELD(GMGDBHorizonImportInfo, GDB_Horizon_ready)
GMS_FIELD(GMGDBHorizonImportInfo, GDB_Horizon_modelmeth)
GMS_FIELD(GMGDBHorizonImportInfo, GDB_Horizon_snap_distance_in_km)
GMS_PART(GMGDBHorizonImportInfo, GDB_Horizon_xyzList)
GMS_PART(GMGDBHorizonImportInfo, GDB_Horizon_added_bids)
#define GMS_GDB(X) \
  GMS_EXPORT void CSharp_##X##_clear(X *p) { *p = X(); } \
  GMS_ANSWER(int, X##_copyIPJFrom, false) \
  GMS_ANSWER(int, X##_copyIPJTo, false)
GMS_GDB(GMGDBGravImportInfo)
GMS_GDB(GMGDBMagnImportInfo)
GMS_GDB(GMGDBHorizonImportInfo)

// Grid descriptions; the grids themselves are not rebuilt.
struct IGMGeoGridSpec {
  std::string filename;
  int gmtype = 0, profid = 0;
  bool separate_terrain = false;
  double elevation_rwc = 0;
  D3Point start_pt_rwc{}, last_pt_rwc{};
  DPoint cellsz_rwc{};
};
GMS_NEW(IGMGeoGridSpec, IGMGeoGridSpec_ipCreate)
GMS_DELETE(IGMGeoGridSpec)
GMS_FIELD(IGMGeoGridSpec, filename)
GMS_FIELD(IGMGeoGridSpec, gmtype)
GMS_FIELD(IGMGeoGridSpec, profid)
GMS_FIELD(IGMGeoGridSpec, separate_terrain)
GMS_FIELD(IGMGeoGridSpec, elevation_rwc)
GMS_PART(IGMGeoGridSpec, start_pt_rwc)
GMS_PART(IGMGeoGridSpec, last_pt_rwc)
GMS_PART(IGMGeoGridSpec, cellsz_rwc)
struct IGMGeoVertGridSpec {
  std::string filename;
  int which = 0;
  D3Point start_pt_rwc{}, last_pt_rwc{};
  DPoint cellsz_rwc{};
};
GMS_NEW(IGMGeoVertGridSpec, IGMGeoVertGridSpec_ipCreate)
GMS_DELETE(IGMGeoVertGridSpec)
GMS_FIELD(IGMGeoVertGridSpec, filename)
GMS_FIELD(IGMGeoVertGridSpec, which)
GMS_PART(IGMGeoVertGridSpec, start_pt_rwc)
GMS_PART(IGMGeoVertGridSpec, last_pt_rwc)
GMS_PART(IGMGeoVertGridSpec, cellsz_rwc)

// The model's contents.
#define GMS_MODEL_PART(T, name, f) GMS_GET(T *, IGMSysModel, name, &p->f)
// One of the two that f holds, by GMType or ModelMethod; null for another value.
#define GMS_MODEL_PART_BY(T, name, f) GMS_EXPORT T *CSharp_IGMSysModel_##name(IGMSysModel *p, unsigned k) { return k < 2 ? &p->f[k] : nullptr; }
GMS_MODEL_PART(IGMBlockList, getiblocks, blocks)
GMS_MODEL_PART_BY(IGMSurfaceList, getisurfaces, surfaces)
GMS_MODEL_PART_BY(IGMStationList, getistations, stations)
GMS_MODEL_PART(IGMNamedHorizonList, getihorizons, horizons)
GMS_MODEL_PART(IGMWellList, getiwells, wells)
GMS_MODEL_PART(IGMView, getCurrView, view)
GMS_MODEL_PART(IGMViewList, getiviews, views)
GMS_MODEL_PART(IGMViewStack, getiviewstack, viewstack)
GMS_MODEL_PART(IGMVisSymbolGroupTable, getSymbolTable, symbols)
GMS_MODEL_PART_BY(BackdropInfoData, getbackdrop, backdrop)
GMS_MODEL_PART(GMModelWinArea, getWinArea, winarea)
GMS_MODEL_PART(ISBRCtrlDataList, getSBRCtrlData, sbr)
GMS_MODEL_PART(GMGDBGravImportInfo, getGDBGravImportInfo, gdb_grav)
GMS_MODEL_PART(GMGDBMagnImportInfo, getGDBMagnImportInfo, gdb_magn)
GMS_MODEL_PART(GMGDBHorizonImportInfo, getGDBHorizonImportInfo, gdb_horizon)

// A change to a block or surface moves its list's tick on; the recalculation is not rebuilt.
GMS_EXPORT void CSharp_IGMSysModel_setBlockChanged__SWIG_0(IGMSysModel *p, ...) { p->blocks.changed(); }
GMS_ALIAS(IGMSysModel_setBlockChanged__SWIG_1, IGMSysModel_setBlockChanged__SWIG_0)
GMS_EXPORT void CSharp_IGMSysModel_setSurfaceChanged__SWIG_0(IGMSysModel *p, unsigned meth, ...) { if (meth < 2) p->surfaces[meth].changed(); }
GMS_ALIAS(IGMSysModel_setSurfaceChanged__SWIG_1, IGMSysModel_setSurfaceChanged__SWIG_0)
GMS_IGNORE(IGMSysModel_setTotalCalc__SWIG_0)
GMS_IGNORE(IGMSysModel_setTotalCalc__SWIG_1)
GMS_IGNORE(IGMSysModel_setTotalCalc__SWIG_2)
GMS_IGNORE(IGMSysModel_resetTotalCalc)

GMS_EXPORT void CSharp_IGMSysModel_setCurrView(IGMSysModel *p, const IGMView *v) { if (v) p->view = *v; }
// The full view becomes the current view.
GMS_EXPORT int CSharp_IGMSysModel_generateFullView__SWIG_1(IGMSysModel *p, double x1, double z1, double x2, double z2, int meth, int xu, int zu) {
  p->view = {{x1, z1, x2, z2}, meth, xu, zu};
  return 0;
}
GMS_EXPORT int CSharp_IGMSysModel_generateFullView__SWIG_0(IGMSysModel *p, const DRect *r, int meth, int xu, int zu) {
  return r ? CSharp_IGMSysModel_generateFullView__SWIG_1(p, r->x1, r->z1, r->x2, r->z2, meth, xu, zu) : _EANY_General;
}

// Anomalies: positions in model space, or real-world positions through the model's ECSInfo.
GMS_EXPORT int CSharp_IGMSysModel_incorporateGravAnomalyInModelSpace(IGMSysModel *p, const D3PointList *pos, const DoubleList *reg,
    const DoubleList *gzx, const DoubleList *gzy, const DoubleList *gzz, const DoubleList *gxx, const DoubleList *gyy, const DoubleList *gxy) {
  return incorporate(p, GRAVITY, pos, {reg, gzx, gzy, gzz, gxx, gyy, gxy});
}
GMS_EXPORT int CSharp_IGMSysModel_incorporateMagnAnomalyInModelSpace(IGMSysModel *p, const D3PointList *pos, const DoubleList *reg,
    const DoubleList *btx, const DoubleList *btz) {
  return incorporate(p, MAGNETICS, pos, {reg, btz, btx});
}
GMS_EXPORT int CSharp_IGMSysModel_incorporateGravAnomaly(IGMSysModel *p, void *, const D3PointList *xyz, const DoubleList *reg,
    const DoubleList *gzx, const DoubleList *gzy, const DoubleList *gzz, const DoubleList *gxx, const DoubleList *gyy, const DoubleList *gxy) {
  if (!xyz) return _EANY_General;
  D3PointList pos = to_model(p, xyz);
  return CSharp_IGMSysModel_incorporateGravAnomalyInModelSpace(p, &pos, reg, gzx, gzy, gzz, gxx, gyy, gxy);
}
GMS_EXPORT int CSharp_IGMSysModel_incorporateMagnAnomaly(IGMSysModel *p, void *, const D3PointList *xyz, const DoubleList *reg,
    const DoubleList *btx, const DoubleList *btz) {
  if (!xyz) return _EANY_General;
  D3PointList pos = to_model(p, xyz);
  return CSharp_IGMSysModel_incorporateMagnAnomalyInModelSpace(p, &pos, reg, btx, btz);
}
// Levels the stations of a GMType at the station nearest along the profile to pt.
GMS_EXPORT int CSharp_IGMSysModel_setNX0ShiftAt(IGMSysModel *p, unsigned t, const DPoint *pt) {
  if (!gms_ref(pt) || t > MAGNETICS || p->stations[t].pos.v.empty()) return false;
  const std::vector<D3Point> &pos = p->stations[t].pos.v;
  auto near = std::min_element(pos.begin(), pos.end(), [pt](const D3Point &a, const D3Point &b) { return fabs(a.x - pt->x) < fabs(b.x - pt->x); });
  CSharp_DCShift_SetNX0Shift(&p->stations[t].level, near - pos.begin() + 1);
  return true;
}

// Stations made from an import description.
GMS_EXPORT int CSharp_CreateEquallySpacedAnomalyStations(IGMSysModel *m, int t, const GMFlatImportInfo *f) {
  if (!gms_ref(m) || !gms_ref(f) || f->numX < 1) return _EANY_General;
  D3PointList pos;
  for (int i = 0; i < f->numX; i++) {
    double x = (f->startX + i * f->spaceX) * internal(f->dispUnitFlatX), z = -f->elevZUp * internal(f->dispUnitFlatZ);
    pos.v.push_back({x, 0, f->elevRefType ? z + topography_at(m, x) : z});
  }
  return incorporate(m, t, &pos, {});
}
// Reads a column text file: blank lines are skipped and commas separate columns as spaces do. The
// coordinates are in model space, or real-world coordinates, in the file's units; a z that does
// not grow downwards is turned over, as the model's z grows downwards.
GMS_EXPORT int CSharp_LoadAnomalyObsStationsFromFile(IGMSysModel *m, int t, const GMFileImportInfo *f) {
  if (!gms_ref(m) || !gms_ref(f) || t < 0 || t > MAGNETICS) return _EANY_General;
  std::string text, line, token;
  if (!gms_read_file(f->filename.c_str(), text)) return t == GRAVITY ? _EFIL_GStaNotExist : _EFIL_MStaNotExist;
  int profiles = m->stations[t].profiles;
  D3PointList pos;
  std::vector<DoubleList> obs(profiles);
  std::istringstream in(text);
  for (int n = 0; std::getline(in, line); n++) {
    std::replace(line.begin(), line.end(), ',', ' ');
    std::istringstream cols(line);
    std::vector<std::string> col;
    for (int c = 0; cols >> token; c++)
      if (c >= f->skipcols) col.push_back(token);
    bool ok = true;
    auto at = [&](int field, double factor) {
      char *end = nullptr;
      double v = field < 1 ? 0 : field <= (int)col.size() ? strtod(col[field - 1].c_str(), &end) : 0;
      ok = ok && field <= (int)col.size() && (!end || !*end);
      return v * factor;
    };
    if (n < f->skiplines || col.empty()) continue;
    double scale = f->isCoordRealWorldXYZ ? 1000 / m->ecs.scale : 1;
    D3Point p{at(f->field_x, internal(f->unitFileX) * scale), at(f->field_y, internal(f->unitFileY) * scale),
              at(f->field_z, internal(f->unitFileZ) * scale * (f->downZDir ? 1 : -1))};
    pos.v.push_back(f->isCoordRealWorldXYZ ? m->ecs.to_model(p) : p);
    for (int i = 0; i < profiles; i++) {
      auto field = f->field_obs.find(i);
      if (field != f->field_obs.end() && field->second > 0) obs[i].v.push_back(at(field->second, internal(i ? f->unitGradObs : f->unitFileObs)));
    }
    if (!ok) return t == GRAVITY ? _EFIL_GStaCantOpen : _EFIL_MStaCantOpen;
  }
  std::vector<const DoubleList *> lists;
  for (const DoubleList &o : obs) lists.push_back(&o);
  return incorporate(m, t, &pos, lists);
}
// A GDB import hands over the data that a ready description holds; the database is not read.
GMS_EXPORT int CSharp_LoadAnomalyGravObsStationsFromGDB(IGMSysModel *m, GMGDBGravImportInfo *g) {
  if (!m || !g || !g->GDB_Grav_ready) return _EANY_General;
  int r = CSharp_IGMSysModel_incorporateGravAnomaly(m, nullptr, &g->GDB_Grav_xyzList, &g->Grav_reg_obsList, &g->gzx_obsList,
      &g->gzy_obsList, &g->gzz_obsList, &g->gxx_obsList, &g->gyy_obsList, &g->gxy_obsList);
  if (!r) m->stations[GRAVITY].orient = g->GDB_Grav_gradAxisOrientation;
  return r;
}
GMS_EXPORT int CSharp_LoadAnomalyMagnObsStationsFromGDB(IGMSysModel *m, GMGDBMagnImportInfo *g) {
  if (!m || !g || !g->GDB_Magn_ready) return _EANY_General;
  int r = CSharp_IGMSysModel_incorporateMagnAnomaly(m, nullptr, &g->GDB_Magn_xyzList, &g->Magn_reg_obsList, &g->btx_obsList, &g->btz_obsList);
  if (r) return r;
  m->stations[MAGNETICS].orient = g->GDB_Magn_gradAxisOrientation, m->background_susc = g->GDB_Magn_backgroundSusc;
  m->field_magnitude = g->GDB_Magn_Magnitude, m->field_inclination = g->GDB_Magn_Inclination, m->field_declination = g->GDB_Magn_Declination;
  CSharp_IGMSysModel_changeUnitGroup(m, g->GDB_Magn_UnitGroup);
  return 0;
}

// Horizons are kept with their points; snapping them into blocks is not rebuilt, so no block is
// added to added_block_ids. A depth or elevation is in its unit, converted to km.
GMS_EXPORT int CSharp_IGMSysModel_incorporateHorizonInModelSpace__SWIG_0(IGMSysModel *p, const char *name, const DPointList *pts, ...) {
  return pts ? keep_horizon(p, name, pts->v) : _EANY_General;
}
GMS_ALIAS(IGMSysModel_incorporateHorizonInModelSpace__SWIG_1, IGMSysModel_incorporateHorizonInModelSpace__SWIG_0)
GMS_ALIAS(IGMSysModel_incorporateHorizonInModelSpace__SWIG_2, IGMSysModel_incorporateHorizonInModelSpace__SWIG_0)
GMS_EXPORT int CSharp_IGMSysModel_incorporateHorizon__SWIG_0(IGMSysModel *p, const char *name, void *, const D3PointList *xyz, ...) {
  return keep_rwc_horizon(p, name, xyz);
}
GMS_ALIAS(IGMSysModel_incorporateHorizon__SWIG_1, IGMSysModel_incorporateHorizon__SWIG_0)
GMS_ALIAS(IGMSysModel_incorporateHorizon__SWIG_2, IGMSysModel_incorporateHorizon__SWIG_0)
GMS_EXPORT int CSharp_IGMSysModel_incorporateHorizonAtDepth__SWIG_0(IGMSysModel *p, const char *name, double z, double, void *, int unit, ...) {
  return keep_horizon(p, name, level(p, z * internal(unit)));
}
GMS_ALIAS(IGMSysModel_incorporateHorizonAtDepth__SWIG_1, IGMSysModel_incorporateHorizonAtDepth__SWIG_0)
GMS_EXPORT int CSharp_IncorporateHorizonFromGDB(IGMSysModel *m, int, GMGDBHorizonImportInfo *g, ...) {
  return m && g && g->GDB_Horizon_ready ? keep_rwc_horizon(m, g->GDB_Horizon_Name.c_str(), &g->GDB_Horizon_xyzList) : _EANY_General;
}
GMS_EXPORT StringArray *CSharp_IGMSysModel_getHorizonNameList(IGMSysModel *p) {
  StringArray *names = new StringArray();
  for (auto &h : p->horizons.v) names->v.push_back(h ? h->name : "");
  return names;
}
GMS_EXPORT IGMNamedHorizon *CSharp_IGMSysModel_findHorizonByName(IGMSysModel *p, const char *name) { return name ? find_horizon(p, name) : nullptr; }
// A horizon's points in real-world coordinates, or its z at each given point that it spans.
GMS_EXPORT int CSharp_IGMSysModel_getHorizonPoints(IGMSysModel *p, IGMNamedHorizon *h, const D3PointList *given, void *, D3PointList *out, void *) {
  if (!h || !out) return false;
  out->v.clear(), out->changed();
  if (!given || given->v.empty())
    for (const DPoint &q : h->points.v) out->v.push_back(p->ecs.to_rwc({q.x, 0, q.z}));
  else
    for (const D3Point &g : given->v) {
      D3Point m = p->ecs.to_model(g);
      if (interpolate(h->points.v, m.x, m.z)) out->v.push_back(p->ecs.to_rwc(m));
    }
  return !out->v.empty();
}
// The topography is the horizon DEFAULT_TOPOGRAPHY_NAME; its z values are in unit.
GMS_EXPORT void CSharp_IGMSysModel_setTopoSurface__SWIG_1(IGMSysModel *p, int n, const double *x, const double *z, int unit) {
  std::vector<DPoint> pts;
  for (int i = 0; i < n; i++) pts.push_back({x[i], z[i] * internal(unit)});
  keep_horizon(p, DEFAULT_TOPOGRAPHY_NAME, pts);
}
GMS_EXPORT void CSharp_IGMSysModel_setTopoSurface__SWIG_0(IGMSysModel *p, const DPointList *pts, int unit) {
  std::vector<double> x, z;
  for (const DPoint &q : pts ? pts->v : std::vector<DPoint>()) x.push_back(q.x), z.push_back(q.z);
  if (pts) CSharp_IGMSysModel_setTopoSurface__SWIG_1(p, x.size(), x.data(), z.data(), unit);
}
GMS_EXPORT void CSharp_IGMSysModel_setTopoSurface__SWIG_2(IGMSysModel *p, double z, int unit) { keep_horizon(p, DEFAULT_TOPOGRAPHY_NAME, level(p, z * internal(unit))); }
GMS_EXPORT void CSharp_IGMSysModel_setTopoSurface__SWIG_3(IGMSysModel *p, void *, const D3PointList *rwc) { keep_rwc_horizon(p, DEFAULT_TOPOGRAPHY_NAME, rwc); }
GMS_EXPORT void CSharp_IGMSysModel_setTopoSurface__SWIG_4(IGMSysModel *p, void *, int n, const double *x, const double *y, const double *z) {
  D3PointList rwc;
  for (int i = 0; i < n; i++) rwc.v.push_back({x[i], y[i], z[i]});
  keep_rwc_horizon(p, DEFAULT_TOPOGRAPHY_NAME, &rwc);
}
// Keeps the stations and horizons where they are in real-world coordinates under a new ECSInfo.
GMS_EXPORT void CSharp_IGMSysModel_updateModelPointsByNewECS(IGMSysModel *p, const ECSInfo *from, const ECSInfo *to) {
  if (!gms_ref(from) || !gms_ref(to)) return;
  for (IGMStationList &s : p->stations) {
    for (D3Point &q : s.pos.v) q = to->to_model(from->to_rwc(q));
    s.pos.changed();
  }
  for (auto &h : p->horizons.v) {
    for (DPoint &q : h->points.v) {
      D3Point m = to->to_model(from->to_rwc({q.x, 0, q.z}));
      q = {m.x, m.z};
    }
    h->points.changed();
  }
}

// Wells: their location is kept in real-world coordinates. A null well has none: its location
// reads as the origin.
GMS_EXPORT int CSharp_IGMSysModel_copyAndAddWell(IGMSysModel *p, const IGMWell *w, IGMSysModel *) {
  return w ? CSharp_IGMWellList_Add(&p->wells, w), 0 : _EANY_General;
}
GMS_EXPORT D3Point *CSharp_IGMSysModel_getWellRWCLocation(IGMSysModel *, const IGMWell *w, void *) { return new D3Point(w ? w->rwc : D3Point{}); }
GMS_EXPORT void CSharp_IGMSysModel_setWellRWCLocation__SWIG_0(IGMSysModel *, IGMWell *w, const D3Point *r, ...) { if (w && r) w->rwc = *r; }
GMS_ALIAS(IGMSysModel_setWellRWCLocation__SWIG_1, IGMSysModel_setWellRWCLocation__SWIG_0)

// SBR: the block id that each one-based index names (0: none), and the block's name.
static int sbr_block(IGMSysModel *p, int i) { return i >= 1 && i <= (int)p->sbr.v.size() ? p->sbr.v[i - 1] : 0; }
GMS_EXPORT int CSharp_IGMSysModel_getSBRBlockId(IGMSysModel *p, int i) { return sbr_block(p, i); }
GMS_EXPORT char *CSharp_IGMSysModel_getSBRMenuItemString(IGMSysModel *p, int i) {
  int b = sbr_block(p, i);
  return gms_strdup(b >= 1 && b <= (int)p->blocks.v.size() && p->blocks.v[b - 1] ? p->blocks.v[b - 1]->name.c_str() : "");
}
// Finding the block at a position is not rebuilt, so none is found and the index is cleared.
GMS_EXPORT int CSharp_IGMSysModel_addOrClearSBRByPosAndIndex(IGMSysModel *p, int, const DPoint *pos, int i) {
  if (gms_ref(pos) && sbr_block(p, i)) p->sbr.v[i - 1] = 0, p->sbr.changed();
  return 0;
}

// Not rebuilt: the calculation, block geometry, plan views, slices, exports, the time-depth
// conversion and the editing marks.
GMS_ANSWER(int, IGMSysModel_CalculateAll, _EANY_General)
GMS_ANSWER(int, IGMSysModel_CalculateProfileGridsAndSave, _EANY_General)
GMS_ANSWER(int, IGMSysModel_CalculateProfileVertGridAndSave, _EANY_General)
GMS_ANSWER(int, IGMSysModel_convertToUnskewedModel, _EANY_General)
GMS_ANSWER(int, IGMSysModel_isWarpTransformed, false)
GMS_ANSWER(int, IGMSysModel_findBlockID, 0)
GMS_ANSWER(int, IGMSysModel_removeMicroBlocks, 0)
GMS_ANSWER(int, IGMSysModel_getPointsInModelSpaceOfBlock, 0)
GMS_ANSWER(int, IGMSysModel_getPolygonsOfBlock, 0)
GMS_ANSWER(int, IGMSysModel_getHorizonPolylineList, 0)
GMS_ANSWER(int, IGMSysModel_getPlanViewBound, 0)
GMS_ANSWER(int, IGMSysModel_generateSimplePlanViewSlices, 0)
GMS_ANSWER(int, IGMSysModel_getPlanViewBoundAsPLYFile, _EANY_General)
GMS_ANSWER(int, IGMSysModel_getPlanViewBoundAsPPLY, false)
GMS_ANSWER(int, IGMSysModel_getPlanViewBoundAsPLY, false)
GMS_ANSWER(int, IGMSysModel_getHorizonAsXYZFile, false)
GMS_ANSWER(int, IGMSysModel_getAllHorizonAsXYZFile, false)
GMS_ANSWER(int, IGMSysModel_getHorizonPointsAsPPLYInModelSpace, false)
GMS_ANSWER(int, IGMSysModel_getGroupMoveMarkPtsCount, 0)
GMS_ANSWER(int, IGMSysModel_getInvertCount, 0)
GMS_IGNORE(IGMSysModel_clearGroupMoveMarkPoints)
GMS_IGNORE(IGMSysModel_clearInvertSelections)
GMS_EXPORT DPoint *CSharp_IGMSysModel_convertT2DPoint(IGMSysModel *, const DPoint *) { return gms_raise_application("time-depth conversion is not rebuilt"), nullptr; }
GMS_ALIAS(IGMSysModel_convertD2TPoint, IGMSysModel_convertT2DPoint)
