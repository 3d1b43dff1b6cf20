// Stand-in for the native engine: a model, its coordinate system (ECSInfo), its display options and
// its contents, as the model's files of the stand-in share them.
#pragma once
#include "display.h"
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

// A block's regions: the block itself (middle) and its 2.5-D ends. GMBlockRegionType numbers them
// as the stand-in does (README): 0 plus, 1 middle, 2 minus.
struct GMBlockRegion {
  double dens = 0, susc = 0, mmag = 0, minc = 0, mdec = 0, seisVeloc = 0;
  NGBrushEffectDesc filldesc;
};
enum { REGION_PLUS, REGION_MIDDLE, REGION_MINUS, REGIONS };
struct IGMBlock {
  std::string name;
  bool deleted = false;
  double yplus = 0, yminus = 0;  // a block with extents (yplus above yminus) is 2.5-D
  GMBlockRegion region[REGIONS];
};
// A surface's members are engine work that the files never call.
struct IGMSurface {};

// A profile's observed and calculated values, one per station.
struct IGMStationProfile {
  DoubleList obs, calc;
};
// How the calculated values are levelled to the observed ones. DCShiftType numbers the methods as
// the stand-in does (README): 0 automatic, 1 an absolute shift, 2 the shift at one station.
enum { DC_AUTO, DC_ABS, DC_NX0 };
struct DCShift {
  int how_ = DC_AUTO, index_ = 0;
  double value_ = 0;
};
// The stations of a GMType: their positions in model space and a profile for each ProfileID, 7 for
// gravity (the regular field and six gradients) and 3 for magnetics (the regular field, BTZ, BTX).
struct IGMStationList {
  int profiles;
  D3PointList pos;
  IGMStationProfile profile[7];
  double orient = 0;
  DCShift level;
};

// A named horizon's points in model space (km along the profile, km down).
struct IGMNamedHorizon {
  std::string name;
  std::u16string wname;  // what getName last handed out
  DPointList points;
};
struct IGMWell {
  D3Point rwc{};
};
struct IGMView {
  DRect rect{};
  int meth = 0, x_unit = 0, z_unit = 0;
};
// Records whose members the files never call.
struct IGMViewList {};
struct IGMViewStack {};
struct IGMVisSymbolGroupTable {};

struct IResizableImage;
struct BackdropInfoData {
  std::string filename;
  DRect image_wcoord{}, calib_wcoord{};
  IRect calib_pcoord{};
  bool enabled = false, calib_1st_entered = false, calib_2nd_entered = false;
  IResizableImage *image = nullptr;
};

// The data that a GDB import hands over when ready: real-world positions and observed values.
struct GMGDBGravImportInfo {
  std::string GDB_Grav_Database;
  bool GDB_Grav_ready = false;
  double GDB_Grav_gradAxisOrientation = 0;
  D3PointList GDB_Grav_xyzList;
  DoubleList Grav_reg_obsList, gzx_obsList, gzy_obsList, gzz_obsList, gxx_obsList, gyy_obsList, gxy_obsList;
};
struct GMGDBMagnImportInfo {
  std::string GDB_Magn_Database;
  bool GDB_Magn_ready = false;
  int GDB_Magn_UnitGroup = 0;
  double GDB_Magn_gradAxisOrientation = 0, GDB_Magn_Magnitude = 0, GDB_Magn_Inclination = 0, GDB_Magn_Declination = 0,
      GDB_Magn_backgroundSusc = 0;
  D3PointList GDB_Magn_xyzList;
  DoubleList Magn_reg_obsList, btz_obsList, btx_obsList, bty_obsList;
};
struct GMGDBHorizonImportInfo {
  std::string GDB_Horizon_Name;
  bool GDB_Horizon_ready = false;
  int GDB_Horizon_modelmeth = 0;
  double GDB_Horizon_snap_distance_in_km = 0;
  D3PointList GDB_Horizon_xyzList;
  IntegerList GDB_Horizon_added_bids;
};

typedef GmsPtrArray<IGMBlock> IGMBlockList;
typedef GmsPtrArray<IGMSurface> IGMSurfaceList;
typedef GmsPtrArray<IGMNamedHorizon> IGMNamedHorizonList;
typedef GmsPtrArray<IGMWell> IGMWellList;

struct IGMSysModel {
  void *geo;
  unsigned id;
  std::string name;
  ECSInfo ecs;
  GMModelOptions options;
  bool saved = false;
  int unit_group, x_unit = 0, y_unit = 0, z_unit = 0, t_unit = 0, g_unit = 0, m_unit = 0;
  std::map<int, int> anomaly_unit, gradient_unit;  // by GMType
  double background_density = 0, background_susc = 0, rel_strike = 0;
  double field_magnitude = 0, field_inclination = 0, field_declination = 0;
  // The contents, by ModelMethod or GMType where they differ.
  IGMBlockList blocks;
  IGMSurfaceList surfaces[2];
  IGMStationList stations[2] = {{7}, {3}};
  IGMNamedHorizonList horizons;
  IGMWellList wells;
  IGMView view;
  IGMViewList views;
  IGMViewStack viewstack;
  IGMVisSymbolGroupTable symbols;
  BackdropInfoData backdrop[2];
  GMModelWinArea winarea;
  ISBRCtrlDataList sbr;
  GMGDBGravImportInfo gdb_grav;
  GMGDBMagnImportInfo gdb_magn;
  GMGDBHorizonImportInfo gdb_horizon;
};
