// Stand-in for the native engine: a model, its coordinate system (ECSInfo) and its display options,
// as the model's files of the stand-in share them.
#pragma once
#include "gmsys.h"
#include <tuple>

// GMType and ModelMethod, as the stand-in numbers them (README).
enum { GRAVITY, MAGNETICS };
enum { DEPTH_MODEL, TIME_MODEL };

const char *const DEFAULT_TOPOGRAPHY_NAME = "Topography";

// The coordinate system of a profile: its origin (in metres) and azimuth (degrees clockwise from
// north) place the profile in real-world coordinates, whose unit is scale metres. Projections
// themselves (IPJ handles) are not rebuilt; the projection is kept as the strings that name it.
struct ECSInfo {
  double azimuth = 0;
  D3Point origin{};
  bool origin_valid = false;
  double scale = 1;  // real-world unit to metres
  // The GXF projection (its projection, datum, method, unit as "name,factor to metres" and local
  // datum), then the GeoXML and Hotine projections.
  enum { PROJ, DATUM, METHOD, UNIT, LOCAL_DATUM, GEOXML, HOTINE, TEXTS };
  std::string text[TEXTS];

  D3Point to_rwc(const D3Point &model) const;
  D3Point to_model(const D3Point &rwc) const;
  // The scale that the projection's unit gives, or 1.
  double unit_scale() const;
};

// Display flags by name and up to two keys (a GMType, a ProfileID or an index).
struct GMModelOptions {
  std::map<std::tuple<std::string, int, int>, bool> flags;
};

struct IGMSysModel {
  void *geo;
  unsigned id;
  std::string name;
  ECSInfo ecs;
  GMModelOptions options;
  bool saved = false;
  int unit_group, x_unit = 0, y_unit = 0, z_unit = 0, t_unit = 0, g_unit = 0, m_unit = 0;
  std::map<int, int> anomaly_unit, gradient_unit;  // by GMType
  std::map<int, double> grad_axis_orientation;  // by GMType
  double background_density = 0, background_susc = 0, rel_strike = 0;
  double field_magnitude = 0, field_inclination = 0, field_declination = 0;
};
