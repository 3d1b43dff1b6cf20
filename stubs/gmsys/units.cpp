// Stand-in for the native engine: the unit table over the UnitType ids of
// src/GMSys.SWIG.cs, with names, abbreviations, conversion factors and group lookups.
#include "gmsys.h"
#include <cmath>
#include <strings.h>

namespace {

enum Kind { NONE, DIST, GRAV, GRAV_GRAD, MAGN, MAGN_GRAD, FIELD, REMNANT, SUSC, DENS, VELOC, TIME };
enum Group { GROUP_CGS, GROUP_SI, GROUP_MICRO_CGS };

struct Unit {
  const char *name;
  const char *abbr;
  Kind kind;
  double factor;  // one of this unit in the internal unit of its kind
};


// Indexed by UnitType id. The internal units are km, mGal, mGal/km, gamma, gamma/km, gamma
// (Earth field), emu/cc, cgs susceptibility, g/cc, m/s and seconds. Id 14 is reserved.
const Unit units[] = {
  {nullptr, nullptr, NONE, 0},
  {"kilometres", "km", DIST, 1},
  {"metres", "m", DIST, 1e-3},
  {"feet", "ft", DIST, 0.3048e-3},
  {"kilofeet", "kft", DIST, 0.3048},
  {"miles", "mi", DIST, 1.609344},
  {"milligals", "mGal", GRAV, 1},
  {"eotvos", "E", GRAV_GRAD, 0.1},
  {"gamma", "gamma", MAGN, 1},
  {"gamma/metre", "gamma/m", MAGN_GRAD, 1000},
  {"gamma/kilometre", "gamma/km", MAGN_GRAD, 1},
  {"inches", "in", DIST, 0.0254e-3},
  {"centimetres", "cm", DIST, 1e-5},
  {"millimetres", "mm", DIST, 1e-6},
  {nullptr, nullptr, NONE, 0},
  {"nanotesla", "nT", MAGN, 1},
  {"nanotesla/metre", "nT/m", MAGN_GRAD, 1000},
  {"nanotesla/kilometre", "nT/km", MAGN_GRAD, 1},
  {"field gamma", "gamma", FIELD, 1},
  {"field A/m", "A/m", FIELD, 400 * M_PI},  // B = mu0 H: 1 A/m gives 400 pi nT
  {"remanence emu/cc", "emu/cc", REMNANT, 1},
  {"remanence A/m", "A/m", REMNANT, 1e-3},
  {"susceptibility cgs", "cgs", SUSC, 1},
  {"susceptibility SI", "SI", SUSC, 1 / (4 * M_PI)},
  {"density g/cc", "g/cc", DENS, 1},
  {"density kg/m3", "kg/m3", DENS, 1e-3},
  {"remanence micro-emu/cc", "uemu/cc", REMNANT, 1e-6},
  {"susceptibility micro-cgs", "ucgs", SUSC, 1e-6},
  {"kilometres/second", "km/s", VELOC, 1000},
  {"metres/second", "m/s", VELOC, 1},
  {"feet/second", "ft/s", VELOC, 0.3048},
  {"kilofeet/second", "kft/s", VELOC, 304.8},
  {"miles/second", "mi/s", VELOC, 1609.344},
  {"microgals", "uGal", GRAV, 1e-3},
  {"nanoseconds", "ns", TIME, 1e-9},
  {"microseconds", "us", TIME, 1e-6},
  {"milliseconds", "ms", TIME, 1e-3},
  {"seconds", "s", TIME, 1},
  {"minutes", "min", TIME, 60},
  {"hours", "h", TIME, 3600},
};
const int unit_count = sizeof(units) / sizeof(units[0]);

const Unit *find(int id) {
  return (id > 0 && id < unit_count && units[id].name) ? &units[id] : nullptr;
}

bool is(int id, Kind k) {
  const Unit *u = find(id);
  return u && u->kind == k;
}

// The unit of group g among a CGS, an SI and a micro-CGS choice; 0 for a group that does not exist.
int by_group(int g, int cgs, int si, int micro_cgs) {
  return g == GROUP_CGS ? cgs : g == GROUP_SI ? si : g == GROUP_MICRO_CGS ? micro_cgs : 0;
}

// Magnetic units come as gamma (CGS) and nanotesla (SI), alone or per metre or kilometre.
int magnetic_in_group(int id, int g) {
  int gamma = id >= 15 ? id - 7 : id;
  return g == GROUP_SI ? gamma + 7 : gamma;
}

const char16_t group_names[][10] = {u"CGS", u"SI", u"micro-CGS"};

}  // namespace

GMS_EXPORT const char16_t *CSharp_getUnitGroupName(int g) {
  return g >= GROUP_CGS && g <= GROUP_MICRO_CGS ? group_names[g] : nullptr;
}

GMS_EXPORT int CSharp_validUnit(int id) { return find(id) != nullptr; }
GMS_EXPORT int CSharp_validDistUnit(int id) { return is(id, DIST); }
GMS_EXPORT int CSharp_validTimeUnit(int id) { return is(id, TIME); }
GMS_EXPORT int CSharp_validGravUnit(int id) { return is(id, GRAV) || is(id, GRAV_GRAD); }
GMS_EXPORT int CSharp_validMagnUnit(int id) { return is(id, MAGN) || is(id, MAGN_GRAD); }

GMS_EXPORT char *CSharp_getUnitID(int id) {
  const Unit *u = find(id);
  return gms_strdup(u ? u->name : "");
}

GMS_EXPORT char *CSharp_getUnitAbbrID(int id) {
  const Unit *u = find(id);
  return gms_strdup(u ? u->abbr : "");
}

// Id 0 (UNIT_INTERNAL_ID) stands for the internal unit of the other unit's kind. Units that do
// not exist or are of different kinds have no factor: 0.
GMS_EXPORT double CSharp_getFactorTo(int from, int to) {
  const Unit *a = find(from), *b = find(to);
  if (from == 0 && to == 0) return 1;
  if (from == 0) return b ? 1 / b->factor : 0;
  if (to == 0) return a ? a->factor : 0;
  if (!a || !b || a->kind != b->kind) return 0;
  return a->factor / b->factor;
}

GMS_EXPORT double CSharp_convertValueByFactor(double val, double factor) { return val * factor; }

GMS_EXPORT double CSharp_convertValueByUnit(double val, int from, int to) {
  return val * CSharp_getFactorTo(from, to);
}

// Matches a unit's name or abbreviation, ignoring case; 0 (NOUNIT_ID) when none does.
GMS_EXPORT int CSharp_findUnitID(const char *unitname) {
  for (int id = 1; unitname && id < unit_count; id++)
    if (units[id].name && (!strcasecmp(unitname, units[id].name) || !strcasecmp(unitname, units[id].abbr)))
      return id;
  return 0;
}

GMS_EXPORT int CSharp_UnitMagID(int g) { return by_group(g, 8, 15, 8); }
GMS_EXPORT int CSharp_UnitEarthFieldID(int g) { return by_group(g, 18, 19, 18); }
GMS_EXPORT int CSharp_UnitRemanentID(int g) { return by_group(g, 20, 21, 26); }
GMS_EXPORT int CSharp_UnitSuscID(int g) { return by_group(g, 22, 23, 27); }
GMS_EXPORT int CSharp_UnitDensID(int g) { return by_group(g, 24, 25, 24); }
GMS_EXPORT int CSharp_UnitVelocID(int g) { return by_group(g, 29, 29, 29); }

// The factor from a gradient unit to the internal gradient unit (mGal/km or gamma/km); 0 for a
// unit that is not a gradient.
GMS_EXPORT double CSharp_factorToGradient(int gu) {
  return is(gu, GRAV_GRAD) || is(gu, MAGN_GRAD) ? units[gu].factor : 0;
}

// An axis keeps the unit u where it fits the axis, in group g for magnetics; otherwise it takes
// the internal one.
GMS_EXPORT int CSharp_UnitGravAxisID(int u, int g) { return is(u, GRAV) ? u : 6; }
GMS_EXPORT int CSharp_UnitMagnAxisID(int u, int g) { return magnetic_in_group(is(u, MAGN) ? u : 8, g); }
GMS_EXPORT int CSharp_GradientUnitGravAxisID(int u, int g) { return is(u, GRAV_GRAD) ? u : 7; }
GMS_EXPORT int CSharp_GradientUnitMagnAxisID(int u, int g) { return magnetic_in_group(is(u, MAGN_GRAD) ? u : 10, g); }

// The UNIT_SEQ_* ids are the UnitType ids, with names for those that UnitType leaves unnamed.
#define GMS_UNIT_SEQ(name, value) GMS_EXPORT int CSharp_UNIT_SEQ_##name##_get() { return value; }
GMS_UNIT_SEQ(NOUNIT_ID, 0)
GMS_UNIT_SEQ(FIRST_ID, 1)
GMS_UNIT_SEQ(KM_ID, 1)
GMS_UNIT_SEQ(M_ID, 2)
GMS_UNIT_SEQ(FT_ID, 3)
GMS_UNIT_SEQ(KFT_ID, 4)
GMS_UNIT_SEQ(MILES_ID, 5)
GMS_UNIT_SEQ(MGALS_ID, 6)
GMS_UNIT_SEQ(EOTVOS_ID, 7)
GMS_UNIT_SEQ(GAMMA_ID, 8)
GMS_UNIT_SEQ(GAMMA_M_ID, 9)
GMS_UNIT_SEQ(GAMMA_KM_ID, 10)
GMS_UNIT_SEQ(INCH_ID, 11)
GMS_UNIT_SEQ(CM_ID, 12)
GMS_UNIT_SEQ(MM_ID, 13)
GMS_UNIT_SEQ(SD_RESERVED_ID, 14)
GMS_UNIT_SEQ(NANOTESLA_ID, 15)
GMS_UNIT_SEQ(MAG_CGS_ID, 8)
GMS_UNIT_SEQ(MAG_SI_ID, 15)
GMS_UNIT_SEQ(NANOTESLA_M_ID, 16)
GMS_UNIT_SEQ(NANOTESLA_KM_ID, 17)
GMS_UNIT_SEQ(FIELD_GAMMA_ID, 18)
GMS_UNIT_SEQ(FIELD_AM_ID, 19)
GMS_UNIT_SEQ(FIELD_CGS_ID, 18)
GMS_UNIT_SEQ(FIELD_SI_ID, 19)
GMS_UNIT_SEQ(REMNANT_CGS_ID, 20)
GMS_UNIT_SEQ(REMNANT_SI_ID, 21)
GMS_UNIT_SEQ(SUSC_CGS_ID, 22)
GMS_UNIT_SEQ(SUSC_SI_ID, 23)
GMS_UNIT_SEQ(DENS_CGS_ID, 24)
GMS_UNIT_SEQ(DENS_SI_ID, 25)
GMS_UNIT_SEQ(REMNANT_MICRO_CGS_ID, 26)
GMS_UNIT_SEQ(SUSC_MICRO_CGS_ID, 27)
GMS_UNIT_SEQ(VELOCITY_KM_SEC_ID, 28)
GMS_UNIT_SEQ(VELOCITY_M_SEC_ID, 29)
GMS_UNIT_SEQ(VELOCITY_FT_SEC_ID, 30)
GMS_UNIT_SEQ(VELOCITY_KFT_SEC_ID, 31)
GMS_UNIT_SEQ(VELOCITY_MILES_SEC_ID, 32)
GMS_UNIT_SEQ(MICROGALS_ID, 33)
GMS_UNIT_SEQ(TIME_NANOSEC_ID, 34)
GMS_UNIT_SEQ(TIME_MICROSEC_ID, 35)
GMS_UNIT_SEQ(TIME_MILLISEC_ID, 36)
GMS_UNIT_SEQ(TIME_SEC_ID, 37)
GMS_UNIT_SEQ(TIME_MINUTE_ID, 38)
GMS_UNIT_SEQ(TIME_HOUR_ID, 39)
GMS_UNIT_SEQ(LAST_ID, 39)
GMS_UNIT_SEQ(TIME_NSEC_ID, 34)
