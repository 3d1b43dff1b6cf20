// Stand-in for the native engine: a model's settings, its coordinate system (ECSInfo) and display
// options, the licence answers, model files and auto-save. No licence is granted (see
// README.md); the engine's model file format is not rebuilt.
#include "model.h"
#include <cmath>
#include <sstream>
#include <unistd.h>

GMS_EXPORT int CSharp_findUnitID(const char *unitname);
GMS_EXPORT char *CSharp_getUnitID(int id);

namespace {

enum { PROJ = ECSInfo::PROJ, DATUM, METHOD, UNIT, LOCAL_DATUM, GEOXML, HOTINE };
const double RAD = M_PI / 180;

double geo_ydir = 1, geo_zdir = 1;  // the real-world Y and Z axes against the profile's
bool hotine_enabled;

std::string str(const char *s) { return s ? s : ""; }

// The name that a projection string starts with, up to its first comma, without quotes.
std::string name_of(const std::string &s) {
  std::string n = s.substr(0, s.find(','));
  n.erase(std::remove(n.begin(), n.end(), '"'), n.end());
  return n;
}

// Replaces out's points with f of each of in's; answers the count.
template <class A, class B, class F> int convert(const GmsList<A> *in, GmsList<B> *out, F f) {
  if (!gms_ref(in) || !gms_ref(out)) return 0;
  out->v.clear();
  for (const A &p : in->v) out->v.push_back(f(p));
  out->changed();
  return out->v.size();
}

}  // namespace

D3Point ECSInfo::to_rwc(const D3Point &m) const {
  double a = azimuth * RAD, y = m.y * geo_ydir, k = 1000 / scale;
  return {origin.x / scale + k * (m.x * sin(a) - y * cos(a)), origin.y / scale + k * (m.x * cos(a) + y * sin(a)),
          origin.z / scale + k * m.z * geo_zdir};
}

D3Point ECSInfo::to_model(const D3Point &r) const {
  double a = azimuth * RAD, k = scale / 1000, e = k * r.x - origin.x / 1000, n = k * r.y - origin.y / 1000;
  return {e * sin(a) + n * cos(a), (n * sin(a) - e * cos(a)) * geo_ydir, (k * r.z - origin.z / 1000) * geo_zdir};
}

double ECSInfo::unit_scale() const {
  size_t comma = text[UNIT].find(',');
  double f = comma == std::string::npos ? 0 : atof(text[UNIT].c_str() + comma + 1);
  return f > 0 ? f : 1;
}

// ECSInfo
GMS_EXPORT ECSInfo *CSharp_new_ECSInfo(void *) { return new ECSInfo(); }
GMS_DELETE(ECSInfo)
GMS_STATIC_ACCESSORS(ECSInfo_GMSys_Geo_YDir_get, ECSInfo_GMSys_Geo_YDir_set, geo_ydir)
GMS_STATIC_ACCESSORS(ECSInfo_GMSys_Geo_ZDir_get, ECSInfo_GMSys_Geo_ZDir_set, geo_zdir)
GMS_EXPORT void CSharp_ECSInfo_GMSys_ZPlus_UP(int up) { geo_zdir = up ? -1 : 1; }
GMS_STATIC_ACCESSORS(ECSInfo_IsHotineCoordSysEnabled, ECSInfo_EnableHotineCoordSys, hotine_enabled)
GMS_ANSWER(int, ECSInfo_is_ixritra_gmsys2d_enabled, 0)
GMS_GET(int, ECSInfo, is_projection_valid, !p->text[PROJ].empty() || !p->text[GEOXML].empty())
GMS_GET(int, ECSInfo, is_profile_origin_valid, p->origin_valid)
GMS_GET(int, ECSInfo, is_hotine_available, !p->text[HOTINE].empty())
GMS_ANSWER(int, ECSInfo_GenerateHotineCoordSys__SWIG_0, _EANY_General)
GMS_ANSWER(int, ECSInfo_GenerateHotineCoordSys__SWIG_1, _EANY_General)
GMS_ANSWER(int, ECSInfo_copyHotineIPJTo, false)
GMS_ANSWER(int, ECSInfo_copyHotineIIPJTo, false)
GMS_ANSWER(int, ECSInfo_setHotineProjectionFromHIPJ, false)
GMS_ANSWER(int, ECSInfo_copyIPJTo, false)
GMS_ANSWER(int, ECSInfo_copyIIPJTo, false)
GMS_ANSWER(int, ECSInfo_setProjectionFromIIPJ, false)
GMS_ANSWER(int, ECSInfo_setProjectionFromHIPJ, false)
// The projection and GeoString calls of gmsys: projections are not rebuilt.
GMS_IGNORE(ChangeIPJAsGeographic)
GMS_ANSWER(int, ObtainHotineCoordSysFromRefCoordSys, _EANY_General)
GMS_ANSWER(short, SetCustomGeoStringFeatureProperties, _EANY_General)
GMS_ANSWER(double, calculateAzimuthFromTopoSurface, 0)
GMS_ANSWER(int, clipVolumeOnModelProfileLine, false)
GMS_ANSWER(int, generate_evenly_spaced_rwc_xy_points, _EANY_General)
GMS_ANSWER(int, saveRWCPointsAsXYZ, _EANY_General)
GMS_BSTR(ECSInfo, getHotineGeoXMLProjection, p->text[HOTINE])
GMS_EXPORT int CSharp_ECSInfo_setHotineGeoXMLProjection(ECSInfo *p, const char *xml) { return p->text[HOTINE] = str(xml), true; }
GMS_EXPORT int CSharp_ECSInfo_loadHotineGeoXMLProjectionFile(ECSInfo *p, const char *file) { return gms_read_file(file, p->text[HOTINE]); }
GMS_EXPORT int CSharp_ECSInfo_saveToHotineXMLFile(ECSInfo *p, const char *file) { return gms_write_file(file, p->text[HOTINE]) ? 0 : _EFIL_OpenFail; }
GMS_GETSET(ECSInfo, Azimuth, azimuth)
GMS_GET(D3Point *, ECSInfo, getProfileOrigin, new D3Point(p->origin))
GMS_EXPORT void CSharp_ECSInfo_setProfileOrigin(ECSInfo *p, const D3Point *o) { if (gms_ref(o)) p->origin = *o, p->origin_valid = true; }
GMS_GET(double, ECSInfo, getProfileScaleExtToM, p->scale)
GMS_GET(double, ECSInfo, getProfileScaleExtToKM, p->scale / 1000)
GMS_GET(char *, ECSInfo, getProjectionUnitAndScale, gms_strdup(p->text[UNIT].c_str()))
GMS_BSTR(ECSInfo, getProjectionUnitAbbrName, name_of(p->text[UNIT]))
GMS_EXPORT char16_t *CSharp_ECSInfo_getProjectionUnitName(ECSInfo *p) {
  std::string abbr = name_of(p->text[UNIT]);
  int id = CSharp_findUnitID(abbr.c_str());
  char *name = CSharp_getUnitID(id);
  char16_t *b = gms_bstr(id ? name : abbr);
  free(name);
  return b;
}
GMS_BSTR(ECSInfo, getProjectionDatumName, name_of(p->text[DATUM]))
GMS_BSTR(ECSInfo, getProjectionGXFDatum, p->text[DATUM])
GMS_BSTR(ECSInfo, getProjectionMethodName, name_of(p->text[METHOD]))
GMS_BSTR(ECSInfo, getProjectionPCSName, name_of(p->text[PROJ]))
GMS_BSTR(ECSInfo, getGXFProjectionInfoStr, p->text[PROJ] + '\n' + p->text[DATUM] + '\n' + p->text[METHOD] + '\n' + p->text[UNIT] + '\n' + p->text[LOCAL_DATUM])
GMS_EXPORT int CSharp_ECSInfo_setGXFProjectionInfo(ECSInfo *p, const char *proj, const char *datum, const char *method, const char *unit, const char *local) {
  const char *in[] = {proj, datum, method, unit, local};
  for (int i = PROJ; i <= LOCAL_DATUM; i++) p->text[i] = str(in[i]);
  return true;
}
// Hands out the engine's own UTF-8 strings, which stay valid until the ECSInfo changes.
GMS_EXPORT int CSharp_ECSInfo_getGXFProjectionInfo(ECSInfo *p, const char **proj, const char **datum, const char **method, const char **unit, const char **local, int) {
  const char **out[] = {proj, datum, method, unit, local};
  for (int i = PROJ; i <= LOCAL_DATUM; i++) *out[i] = p->text[i].c_str();
  return CSharp_ECSInfo_is_projection_valid(p);
}
GMS_BSTR(ECSInfo, getGeoXMLProjectionInfo, p->text[GEOXML])
GMS_EXPORT int CSharp_ECSInfo_setGeoXMLProjectionInfo(ECSInfo *p, const char *xml) { return Cross<std::string>::ok(xml) && (p->text[GEOXML] = xml, true); }
GMS_EXPORT D3Point *CSharp_ECSInfo_convertModelToRWC(ECSInfo *p, const D3Point *m, void *) { return gms_ref(m) ? new D3Point(p->to_rwc(*m)) : nullptr; }
GMS_EXPORT D3Point *CSharp_ECSInfo_convertRWCToModel(ECSInfo *p, const D3Point *r, void *) { return gms_ref(r) ? new D3Point(p->to_model(*r)) : nullptr; }
// IPJ handles are taken as the profile's own projection.
GMS_EXPORT int CSharp_ECSInfo_convertRWCToModelProfilePoints(ECSInfo *p, void *, const D3PointList *in, D3PointList *out) {
  return convert(in, out, [p](const D3Point &r) { return p->to_model(r); });
}
GMS_EXPORT int CSharp_ECSInfo_convertAnomalyRWCToProfilePoints(ECSInfo *p, void *ipj, const D3PointList *in, D3PointList *out) {
  return CSharp_ECSInfo_convertRWCToModelProfilePoints(p, ipj, in, out);
}
GMS_EXPORT int CSharp_ECSInfo_convertHorizonRWCToProfilePoints(ECSInfo *p, void *, const D3PointList *in, DPointList *out) {
  return convert(in, out, [p](const D3Point &r) { D3Point m = p->to_model(r); return DPoint{m.x, m.z}; });
}
GMS_EXPORT int CSharp_ECSInfo_convertModelProfilePointsToRWC(ECSInfo *p, const D3PointList *in, void *, D3PointList *out) {
  return convert(in, out, [p](const D3Point &m) { return p->to_rwc(m); });
}
GMS_EXPORT int CSharp_ECSInfo_convertAnomalyProfilePointsToRWC(ECSInfo *p, const D3PointList *in, void *ipj, D3PointList *out) {
  return CSharp_ECSInfo_convertModelProfilePointsToRWC(p, in, ipj, out);
}
GMS_EXPORT int CSharp_ECSInfo_convertHorizonProfilePointsToRWC(ECSInfo *p, const DPointList *in, void *, D3PointList *out) {
  return convert(in, out, [p](const DPoint &m) { return p->to_rwc({m.x, 0, m.z}); });
}
GMS_EXPORT int CSharp_ECSInfo_convertRWCPointListOverIPJ(void *, void *, const D3PointList *in, void *, D3PointList *out) {
  return convert(in, out, [](const D3Point &r) { return r; });
}
GMS_EXPORT D3Point *CSharp_ECSInfo_convertRWCPointOverIPJ(void *, void *, const D3Point *r, void *) { return r ? new D3Point(*r) : nullptr; }
GMS_EXPORT void CSharp_ECSInfo_eraseall(ECSInfo *p) { *p = ECSInfo(); }
GMS_EXPORT void CSharp_ECSInfo_copyContentFrom(ECSInfo *p, const ECSInfo *from) { if (from) *p = *from; }
GMS_GET(ECSInfo *, ECSInfo, ipClone, new ECSInfo(*p))
// An ECS file holds the numbers on one line, then each text as its length, a newline and itself.
GMS_EXPORT int CSharp_ECSInfo_saveToECSFile(ECSInfo *p, const char *file) {
  std::ostringstream o;
  o.precision(17);
  o << p->azimuth << ' ' << p->origin.x << ' ' << p->origin.y << ' ' << p->origin.z << ' ' << p->origin_valid << ' ' << p->scale << '\n';
  for (const std::string &t : p->text) o << t.size() << '\n' << t << '\n';
  return gms_write_file(file, o.str()) ? 0 : _EFIL_OpenFail;
}
GMS_EXPORT int CSharp_ECSInfo_loadFromECSFile(ECSInfo *p, const char *file) {
  std::string s;
  if (!gms_read_file(file, s)) return _EFIL_NoFile;
  std::istringstream i(s);
  ECSInfo e;
  i >> e.azimuth >> e.origin.x >> e.origin.y >> e.origin.z >> e.origin_valid >> e.scale;
  for (std::string &t : e.text) {
    size_t n = 0;
    if (i >> n && i.get() == '\n' && n <= s.size()) t.resize(n), i.read(t.data(), n);
  }
  if (!i) return _EANY_General;
  *p = e;
  return 0;
}
GMS_ANSWER(int, ECSInfo_savePointsAsXYZ__SWIG_0, _EANY_General)
GMS_ANSWER(int, ECSInfo_savePointsAsXYZ__SWIG_1, _EANY_General)

// GMModelOptions: each flag by its name and keys; the feature switches are shared by every
// options object. A "shown than" pair names one choice from its two sides.
static GMModelOptions switches;
#define GMS_FLAG(get, set, params, set_params, o, a, b, name, negated) \
  GMS_EXPORT int CSharp_GMModelOptions_##get params { return negated != o->flags[{name, a, b}]; } \
  GMS_EXPORT void CSharp_GMModelOptions_##set set_params { o->flags[{name, a, b}] = negated != bool(on); }
#define GMS_OPTION(Name) GMS_FLAG(get##Name, set##Name, (GMModelOptions * o), (GMModelOptions * o, int on), o, 0, 0, #Name, false)
#define GMS_OPTION_BY(Name) GMS_FLAG(get##Name, set##Name, (GMModelOptions * o, int a), (GMModelOptions * o, int a, int on), o, a, 0, #Name, false)
#define GMS_OPTION_BY2(Name) GMS_FLAG(get##Name, set##Name, (GMModelOptions * o, int a, int b), (GMModelOptions * o, int a, int b, int on), o, a, b, #Name, false)
#define GMS_OPTION_NOT(Name, Other) GMS_FLAG(get##Name, set##Name, (GMModelOptions * o), (GMModelOptions * o, int on), o, 0, 0, #Other, true)
#define GMS_ENABLED(Name) GMS_FLAG(Is##Name, Set##Name, (GMModelOptions * o), (GMModelOptions * o, int on), o, 0, 0, #Name, false)
#define GMS_SWITCH(Name) GMS_FLAG(Is##Name, Set##Name, (), (int on), (&switches), 0, 0, #Name, false)
#define GMS_SWITCH_BY(Name) GMS_FLAG(Is##Name, Set##Name, (int a), (int a, int on), (&switches), a, 0, #Name, false)
GMS_NEW(GMModelOptions, new_GMModelOptions)
GMS_DELETE(GMModelOptions)
GMS_SWITCH_BY(GradientInstalled)
GMS_SWITCH_BY(GradientEnabled)
GMS_SWITCH(BackdropInstalled)
GMS_ENABLED(SymbolsEnabled)
GMS_ENABLED(LASWellsEnabled)
GMS_OPTION_BY(ModelGridShown)
GMS_OPTION_BY(AnomGridShown)
GMS_OPTION(PlanGridShown)
GMS_OPTION(PointShown)
GMS_OPTION(WellShown)
GMS_OPTION(StationShown)
GMS_OPTION(LabelShown)
GMS_OPTION(NoContrastShown)
GMS_OPTION(PlanLevelShown)
GMS_OPTION(FillShown)
GMS_OPTION(VelocInfoShown)
GMS_OPTION_BY(ErrShown)
GMS_OPTION_BY(BlkInfoShown)
GMS_OPTION_BY(AutoCalcOn)
GMS_OPTION_BY(TotalCalcOn)
GMS_OPTION(FullHairCursorShown)
GMS_OPTION_BY2(CalcShown)
GMS_OPTION_BY2(ObsShown)
GMS_OPTION_BY2(SBRShownByIndex)
GMS_OPTION(StatusProfileCoordShownThanWorld)
GMS_OPTION_NOT(StatusWorldCoordShownThanProfile, StatusProfileCoordShownThanWorld)
GMS_OPTION(GradientsShownThanSBR)
GMS_OPTION_NOT(SBRShownThanGradients, GradientsShownThanSBR)

// IGMSysModel: its settings. The values that every model shares come first.
GMS_STATIC(IGMSysModel, whatColoring, int)
GMS_STATIC(IGMSysModel, defaultUnitGroup, int)
GMS_STATIC(IGMSysModel, forceTransparentFill, bool)
GMS_STATIC(IGMSysModel, forceSolidFill, bool)
GMS_STATIC(IGMSysModel, GMSys_Is_Server, bool)
GMS_ANSWER(int, IGMSysModel_GMSys_Track_Enabled, false)
GMS_STATIC(IGMSysModel, GMSys_Broadcast_CursorPosition, bool)
GMS_STATIC(IGMSysModel, gmsys_default_localAppData, std::string)
GMS_STATIC(IGMSysModel, ixritra_local_workspace_dir, std::string)
GMS_STATIC(IGMSysModel, gmsys_original_data_dir, std::string)
GMS_STATIC(IGMSysModel, gmsys_original_image_dir, std::string)
GMS_STATIC(IGMSysModel, gmsys_data_dir, std::string)
GMS_STATIC(IGMSysModel, gmsys_image_dir, std::string)
GMS_STATIC(IGMSysModel, gmsys_backup_dir, std::string)
GMS_STATIC(IGMSysModel, max_undo_steps, int)
GMS_STATIC(IGMSysModel, max_prev_views, int)
GMS_STATIC(IGMSysModel, max_num_keep_files, int)
GMS_STATIC(IGMSysModel, backup_period_minutes, int)
GMS_STATIC(IGMSysModel, microBlockThreshold, double)
GMS_EXPORT char16_t *CSharp_IGMSysModel_DEFAULT_TOPOGRAPHY_NAME_get() { return gms_bstr(DEFAULT_TOPOGRAPHY_NAME); }
static IGMSysModel *current_transfer;
GMS_EXPORT IGMSysModel *CSharp_IGMSysModel_getCurrentTransferGMSysModel() { return current_transfer; }
GMS_EXPORT void CSharp_IGMSysModel_setCurrentTransferIGMSysModel(IGMSysModel *m) { current_transfer = m; }
static std::u16string provided_name;
GMS_EXPORT const char16_t *CSharp_IGMSysModel_getProvidedModelName() { return provided_name.c_str(); }
GMS_EXPORT void CSharp_IGMSysModel_setProvidedModelName(const char *name) { provided_name = gms_utf16(str(name)); }
GMS_EXPORT void CSharp_IGMSysModel_setProvidedModelNameUTF8(const char *name) { provided_name = gms_utf16(str(name)); }

GMS_EXPORT IGMSysModel *CSharp_IGMSysModel_ipCreate(void *geo) {
  static unsigned models;
  IGMSysModel *m = new IGMSysModel();
  m->geo = geo, m->id = ++models, m->unit_group = IGMSysModel_defaultUnitGroup;
  return m;
}
GMS_DELETE(IGMSysModel)
GMS_GET(void *, IGMSysModel, getGeoGXHandle, p->geo)
GMS_GET(unsigned, IGMSysModel, getUniqueId, p->id)
GMS_BSTR(IGMSysModel, getModelName, p->name)
GMS_EXPORT void CSharp_IGMSysModel_setModelName(IGMSysModel *p, const char *name) { p->name = str(name); }
GMS_ACCESSORS(IGMSysModel, isModelSaved, setModelSaved, saved)
GMS_GET(GMModelOptions *, IGMSysModel, getOptions, &p->options)
GMS_GET(ECSInfo *, IGMSysModel, getECSInfo, &p->ecs)
GMS_GET(char16_t *, IGMSysModel, getGXFProjectionInfoStr, CSharp_ECSInfo_getGXFProjectionInfoStr(&p->ecs))
GMS_GET(int, IGMSysModel, isProjectionValid, CSharp_ECSInfo_is_projection_valid(&p->ecs))
GMS_ANSWER(int, IGMSysModel_setProjectionFromHIPJ, false)
GMS_ANSWER(int, IGMSysModel_copyIPJTo, false)
GMS_GETSET(IGMSysModel, Azimuth, ecs.azimuth)
GMS_GET(D3Point *, IGMSysModel, getProfileOrigin, new D3Point(p->ecs.origin))
GMS_EXPORT void CSharp_IGMSysModel_setProfileOrigin__SWIG_0(IGMSysModel *p, double x, double y, double z) { p->ecs.origin = {x, y, z}, p->ecs.origin_valid = true; }
GMS_EXPORT void CSharp_IGMSysModel_setProfileOrigin__SWIG_1(IGMSysModel *p, const D3Point *o) { CSharp_ECSInfo_setProfileOrigin(&p->ecs, o); }
// Without a value, a scale is the one that the projection's unit gives.
GMS_EXPORT void CSharp_IGMSysModel_setProfileScaleExtToM__SWIG_0(IGMSysModel *p, double s) { p->ecs.scale = s; }
GMS_EXPORT void CSharp_IGMSysModel_setProfileScaleExtToM__SWIG_1(IGMSysModel *p) { p->ecs.scale = p->ecs.unit_scale(); }
GMS_EXPORT void CSharp_IGMSysModel_setProfileScaleKMToExt__SWIG_0(IGMSysModel *p, double s) { p->ecs.scale = 1000 / s; }
GMS_EXPORT void CSharp_IGMSysModel_setProfileScaleKMToExt__SWIG_1(IGMSysModel *p) { p->ecs.scale = p->ecs.unit_scale(); }
GMS_EXPORT D3Point *CSharp_IGMSysModel_convertModelToRWC(IGMSysModel *p, const D3Point *m, void *ipj) { return CSharp_ECSInfo_convertModelToRWC(&p->ecs, m, ipj); }
GMS_EXPORT D3Point *CSharp_IGMSysModel_convertRWCToModel(IGMSysModel *p, const D3Point *r, void *ipj) { return CSharp_ECSInfo_convertRWCToModel(&p->ecs, r, ipj); }
GMS_EXPORT int CSharp_IGMSysModel_convertRWCToModelProfilePoints(IGMSysModel *p, void *ipj, const D3PointList *in, D3PointList *out) {
  return CSharp_ECSInfo_convertRWCToModelProfilePoints(&p->ecs, ipj, in, out);
}
// The relative strike that, added to the profile's trend trnd, gives an absolute strike from 0 to 360.
GMS_EXPORT double CSharp_computeNormalizedRelStrikeAngle(double rel, double trnd) { return fmod(fmod(trnd + rel, 360) + 360, 360) - trnd; }
GMS_GETSET(IGMSysModel, RelStrikeAngle, rel_strike)
GMS_GET(double, IGMSysModel, getAbsStrikeAngle, fmod(fmod(p->ecs.azimuth + p->rel_strike, 360) + 360, 360))
GMS_GETSET(IGMSysModel, BackgroundDensity, background_density)
GMS_GETSET(IGMSysModel, BackgroundSusc, background_susc)
GMS_GETSET(IGMSysModel, FieldMagnitude, field_magnitude)
GMS_GETSET(IGMSysModel, FieldInclination, field_inclination)
GMS_GETSET(IGMSysModel, FieldDeclination, field_declination)
GMS_EXPORT void CSharp_IGMSysModel_setEarthMagnField(IGMSysModel *p, double mag, double inc, double dec) {
  p->field_magnitude = mag, p->field_inclination = inc, p->field_declination = dec;
}
// The gradient axis orientation is the stations' own.
GMS_EXPORT double CSharp_IGMSysModel_getGradAxisOrientation(IGMSysModel *p, unsigned t) { return t < 2 ? p->stations[t].orient : 0; }
GMS_EXPORT void CSharp_IGMSysModel_setGradAxisOrientation(IGMSysModel *p, unsigned t, double v) { if (t < 2) p->stations[t].orient = v; }
GMS_GETSET(IGMSysModel, XUnit, x_unit)
GMS_GETSET(IGMSysModel, YUnit, y_unit)
GMS_GETSET(IGMSysModel, ZUnit, z_unit)
GMS_GETSET(IGMSysModel, TUnit, t_unit)
GMS_GETSET(IGMSysModel, GUnit, g_unit)
GMS_GETSET(IGMSysModel, MUnit, m_unit)
GMS_EXPORT void CSharp_IGMSysModel_SetXZUnits(IGMSysModel *p, int x, int z) { p->x_unit = x, p->z_unit = z; }
GMS_EXPORT void CSharp_IGMSysModel_SetXZTUnits(IGMSysModel *p, int x, int z, int t) { p->x_unit = x, p->z_unit = z, p->t_unit = t; }
GMS_GETSET_AT(IGMSysModel, AnomalyUnit, anomaly_unit)
GMS_GETSET_AT(IGMSysModel, AnomalyGradientUnit, gradient_unit)
GMS_GETSET(IGMSysModel, UnitGroup, unit_group)

GMS_EXPORT int CSharp_UnitMagnAxisID(int u, int g);
GMS_EXPORT int CSharp_GradientUnitMagnAxisID(int u, int g);
// Takes the unit group g and moves the magnetic anomaly and gradient units into it; false for a
// group that does not exist.
GMS_EXPORT int CSharp_IGMSysModel_changeUnitGroup(IGMSysModel *p, int g) {
  if (g < 0 || g > 2) return false;
  p->unit_group = g, p->m_unit = CSharp_UnitMagnAxisID(p->m_unit, g);
  p->anomaly_unit[MAGNETICS] = CSharp_UnitMagnAxisID(p->anomaly_unit[MAGNETICS], g);
  p->gradient_unit[MAGNETICS] = CSharp_GradientUnitMagnAxisID(p->gradient_unit[MAGNETICS], g);
  return true;
}

// The licence: no capacity, no saving and no new model (see README.md).
GMS_ANSWER(int, IGMSysModel_getLicenseBlockCapacity, 0)
GMS_ANSWER(int, IGMSysModel_getLicenseSurfaceCapacity, 0)
GMS_ANSWER(int, IGMSysModel_getLicenseStationCapacity, 0)
GMS_ANSWER(int, IGMSysModel_WarnIfCapacityBlocksNearFull__SWIG_0, _EBLK_NEAR_FULL)
GMS_ANSWER(int, IGMSysModel_WarnIfCapacityBlocksNearFull__SWIG_1, _EBLK_NEAR_FULL)
GMS_ANSWER(int, IGMSysModel_WarnIfCapacitySurfacesNearFull__SWIG_0, _ESUR_NEAR_FULL)
GMS_ANSWER(int, IGMSysModel_WarnIfCapacitySurfacesNearFull__SWIG_1, _ESUR_NEAR_FULL)
GMS_ANSWER(int, IGMSysModel_WarnIfCapacityStationsNearFull__SWIG_0, _ESTA_NEAR_FULL)
GMS_ANSWER(int, IGMSysModel_WarnIfCapacityStationsNearFull__SWIG_1, _ESTA_NEAR_FULL)
GMS_ANSWER(int, IWAction_WarnIfCapacityNearFull__SWIG_0, _EBLK_NEAR_FULL)
GMS_ANSWER(int, IWAction_WarnIfCapacityNearFull__SWIG_1, _EBLK_NEAR_FULL)
GMS_ANSWER(int, IGMSysModel_saveModel, MSG_DEMO_NO_SAVE)
GMS_ANSWER(int, DoSaveTheModel, MSG_DEMO_NO_SAVE)
GMS_ANSWER(int, IGMSysModel_buildBaseModel, MSG_DEMO_NO_NEW)

// Model files: the engine's format is not rebuilt, so no file opens as a model.
GMS_EXPORT int CSharp_IGMSysModel_loadModel(IGMSysModel *, const char *name, int, int, int) {
  return !name || access(name, F_OK) ? _EFIL_NoFile : _EFIL_ModelCantOpen;
}

// Auto-save: a cache locked on a model would be written in the model format, which the licence
// refuses.
struct GMAutoSaveMgr { IGMSysModel *locked = nullptr; };
GMS_EXPORT GMAutoSaveMgr *CSharp_new_GMAutoSaveMgr(void *) { return new GMAutoSaveMgr(); }
GMS_DELETE(GMAutoSaveMgr)
GMS_GET(int, GMAutoSaveMgr, CacheModelOnNow, p->locked ? MSG_DEMO_NO_SAVE : _EANY_General)
GMS_EXPORT int CSharp_GMAutoSaveMgr_LockCache(GMAutoSaveMgr *p, IGMSysModel *m) { return m ? (p->locked = m, 0) : _EANY_General; }
GMS_GET(int, GMAutoSaveMgr, UnlockCache, p->locked ? (p->locked = nullptr, 0) : _EANY_General)

struct AutoSaveCacheFileItem { std::string show_name, model_name, lock_name, cache_name; };
GMS_NEW(AutoSaveCacheFileItem, new_AutoSaveCacheFileItem)
GMS_DELETE(AutoSaveCacheFileItem)
GMS_FIELD(AutoSaveCacheFileItem, show_name)
GMS_FIELD(AutoSaveCacheFileItem, model_name)
GMS_FIELD(AutoSaveCacheFileItem, lock_name)
GMS_FIELD(AutoSaveCacheFileItem, cache_name)

// The model and canvases that the application works on.
static void *current_renderers;
GMS_EXPORT void CSharp_setCurrentIModelAndCanvas(IGMSysModel *, void *renderers) { current_renderers = renderers; }
GMS_EXPORT void *CSharp_getCurrentRenderers() { return current_renderers; }
