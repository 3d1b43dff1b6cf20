namespace Ixritra {

namespace GMSys {
namespace SWIG {

public enum UnitType {
  NOUNIT_ID = 0,
  /// <summary>
  /// Shares 0 with NOUNIT_ID, so Enum.ToString and switch labels cannot tell the two apart. The
  /// same holds for every alias below.
  /// </summary>
  UNIT_INTERNAL_ID = 0,
  M_ID = 2,
  METER_ID = M_ID,
  KM_ID = 1,
  FT_ID = 3,
  FEET_ID = FT_ID,
  KFT_ID = 4,
  KFEET_ID = KFT_ID,
  MILES_ID = 5,
  MGALS_ID = 6,
  EOTVOS_ID = 7,
  MICROGALS_ID = 33,
  GAMMA_ID = 8,
  GAMMA_M_ID = 9,
  GAMMA_KM_ID = 10,
  INCH_ID = 11,
  CM_ID = 12,
  MM_ID = 13,
  NANOTESLA_ID = 15,
  NANOTESLA_M_ID = 16,
  NANOTESLA_KM_ID = 17,
  FIELD_CGS_ID = 18,
  FIELD_SI_ID = 19,
  /// <summary>
  /// These share their values with GAMMA_ID (8) and NANOTESLA_ID (15), so CGS magnetics is gamma
  /// and SI magnetics is nanotesla.
  /// </summary>
  MAG_CGS_ID = GAMMA_ID,
  MAG_SI_ID = NANOTESLA_ID,
  REMNANT_CGS_ID = 20,
  REMNANT_SI_ID = 21,
  REMNANT_MICRO_CGS_ID = 26,
  SUSC_CGS_ID = 22,
  SUSC_SI_ID = 23,
  SUSC_MICRO_CGS_ID = 27,
  DENS_CGS_ID = 24,
  DENS_SI_ID = 25,
  VELOC_M_SEC_ID = 29,
  VELOC_FT_SEC_ID = 30,
  UNIT_INTERNAL_DISTANCE = KM_ID,
  UNIT_INTERNAL_FIELD = FIELD_CGS_ID,
  UNIT_INTERNAL_MAG = MAG_CGS_ID,
  UNIT_INTERNAL_REMNANT = REMNANT_CGS_ID,
  UNIT_INTERNAL_SUSC = SUSC_CGS_ID,
  UNIT_INTERNAL_DENS = DENS_CGS_ID,
  UNIT_INTERNAL_VELOC = VELOC_M_SEC_ID,
  UNIT_INTERNAL_GRAV_AREA_ID = MGALS_ID,
  UNIT_INTERNAL_MAGN_AREA_ID = MAG_CGS_ID,
  TIME_NANOSEC_ID = 34,
  TIME_MICROSEC_ID = 35,
  TIME_MILLISEC_ID = 36,
  TIME_SEC_ID = 37,
  TIME_MINUTE_ID = 38,
  UNIT_INTERNAL_TIME = TIME_SEC_ID,
  /// <summary>
  /// Not every value from FIRSTUNIT_ID to LASTUNIT_ID has a member: 14, 28, 31 and 32 are unnamed.
  /// </summary>
  FIRSTUNIT_ID = KM_ID,
  LASTUNIT_ID = 39
}

/// <summary>
/// GMSYS_PROFILE attributes.
/// </summary>
public enum ProfileID {
    PROFILE_REGULAR = 0,
    PROFILE_START = PROFILE_REGULAR,
    /// <summary>
    /// Finish values overlap gradient codes: 6 equals GRAD_GXY, and 2 equals GRAD_GZY and GRAD_BTX.
    /// </summary>
    PROFILE_GRAV_FINISH = 6,
    PROFILE_MAGN_FINISH = 2,
    GRAD_GZX = 1,
    GRAD_BTZ = 1,
    GRAD_GZY = 2,
    GRAD_BTX = 2,
    GRAD_GZZ = 3,
    GRAD_GXX = 4,
    GRAD_GYY = 5,
    GRAD_GXY = 6,
    GRADIENT_START = 1
}

/// <summary>
/// RGB types.
/// </summary>
public enum RGBHexType {
    RGBHEX_INTERNAL = 0, // MapInfo 32-bit, 0xFFBBGGRR
    RGBHEX_PRGB_EXTERNAL = 1,    //   EXTERNAL = Windows/Web/.NET 32-bit, 0xPPRRGGBB (PP=Pixel type, usually 00)
    RGBHEX_EXTERNAL = RGBHEX_PRGB_EXTERNAL,
    RGBHEX_PBGR_EXTERNAL = 2
}

/// <summary>
/// There are 5 categories of status items: generic messages, XY coordinate and Z, action (optional Count)and VE.
/// </summary>
public enum StatusItemType {
	/// <summary>
	/// Values are implicit, 0 to 4, so inserting a member shifts the ones after it.
	/// </summary>
	STATUS_MESSAGE,  // String only
    STATUS_COORD_XY, // XY
    STATUS_COORD_Z, // Z
    STATUS_ACTION,  // String and real counter
    STATUS_VE // VE
}

/// <summary>
/// Unit group for magnetics, remanent and susceptibility.
/// </summary>
public enum UnitGroup {
    GROUP_CGS,
    GROUP_SI,
    GROUP_MICRO_CGS
}

}
}
}
