/*
 * Checks the unit tables on gmsys: conversion factors between units of one kind, lookup by name in
 * both directions, kind predicates, and unit choices per group. Unknown ids, unknown names and
 * mismatched kinds answer 0, NOUNIT_ID, an empty string or null rather than throwing.
 */
using Ixritra.GMSys.SWIG;
using Xunit;

public class UnitsTests {
  [Fact]
  public void ConvertsBetweenUnitsOfOneKind() {
    // The factor from km to m is 1000, so 2 becomes 2000.
    Assert.Equal(2000, gmsys.convertValueByUnit(2, UnitType.KM_ID, UnitType.M_ID), 9);
    Assert.Equal(0.3048, gmsys.getFactorTo(UnitType.FT_ID, UnitType.M_ID), 12);
    Assert.Equal(1000, gmsys.getFactorTo(UnitType.MGALS_ID, UnitType.MICROGALS_ID), 9);
    Assert.Equal(1, gmsys.getFactorTo(UnitType.GAMMA_ID, UnitType.NANOTESLA_ID));
    // A per-metre gradient is 1000 times the same value per kilometre.
    Assert.Equal(1000, gmsys.getFactorTo(UnitType.GAMMA_M_ID, UnitType.NANOTESLA_KM_ID), 9);
    // The factor from minutes to seconds is 60, so 90 × 60 = 5400.
    Assert.Equal(5400, gmsys.convertValueByFactor(90, gmsys.getFactorTo(UnitType.TIME_MINUTE_ID, UnitType.TIME_SEC_ID)), 9);
    Assert.Equal("nT", gmsys.getUnitAbbrID(UnitType.NANOTESLA_ID));
    Assert.Equal(UnitType.NANOTESLA_ID, gmsys.findUnitID("NT"));
  }

  [Fact]
  public void EveryValidUnitIsFoundByItsName() {
    // The loop walks the whole id sequence and skips gaps such as the reserved id. Each valid
    // unit's name must lead back to its own id.
    for (int id = gmsys.UNIT_SEQ_FIRST_ID; id <= gmsys.UNIT_SEQ_LAST_ID; id++) {
      if (gmsys.validUnit(id))
        Assert.Equal(id, (int)gmsys.findUnitID(gmsys.getUnitID((UnitType)id)));
    }
    Assert.Equal((int)UnitType.MICROGALS_ID, gmsys.UNIT_SEQ_MICROGALS_ID);
    Assert.Equal(gmsys.UNIT_SEQ_NANOTESLA_ID, gmsys.UNIT_SEQ_MAG_SI_ID);
  }

  [Fact]
  public void UnknownUnitsAndMismatchedKindsHaveNoConversion() {
    Assert.Equal(UnitType.NOUNIT_ID, gmsys.findUnitID("parsec"));
    Assert.False(gmsys.validUnit(gmsys.UNIT_SEQ_SD_RESERVED_ID));
    Assert.False(gmsys.validUnit(gmsys.UNIT_SEQ_LAST_ID + 1));
    Assert.Equal("", gmsys.getUnitID((UnitType)gmsys.UNIT_SEQ_SD_RESERVED_ID));
    // Units of different kinds have no factor, and an unknown id such as 99 converts any value to
    // 0.
    Assert.Equal(0, gmsys.getFactorTo(UnitType.KM_ID, UnitType.MGALS_ID));
    Assert.Equal(0, gmsys.convertValueByUnit(5, (UnitType)99, UnitType.M_ID));
  }

  [Fact]
  public void InternalUnitStandsForTheOtherUnitsKind() {
    Assert.Equal(1000, gmsys.getFactorTo(UnitType.UNIT_INTERNAL_ID, UnitType.M_ID), 9);
    // UNIT_INTERNAL takes the kind of the other unit. Here factor × 1e6 = 1000, so DENS_SI
    // converts to the internal unit with a factor of 0.001.
    Assert.Equal(1000, gmsys.getFactorTo(UnitType.DENS_SI_ID, UnitType.UNIT_INTERNAL_ID) * 1e6, 6);
  }

  [Fact]
  public void KindPredicatesSeparateTheUnitFamilies() {
    Assert.True(gmsys.validDistUnit((int)UnitType.INCH_ID));
    Assert.False(gmsys.validDistUnit((int)UnitType.MGALS_ID));
    Assert.True(gmsys.validTimeUnit((int)UnitType.TIME_MILLISEC_ID));
    Assert.True(gmsys.validGravUnit((int)UnitType.EOTVOS_ID));
    Assert.False(gmsys.validGravUnit((int)UnitType.GAMMA_ID));
    Assert.True(gmsys.validMagnUnit((int)UnitType.NANOTESLA_KM_ID));
  }

  [Fact]
  public void GroupsPickTheirUnits() {
    Assert.Equal("SI", gmsys.getUnitGroupName(UnitGroup.GROUP_SI));
    // An unknown group has no name and no remanence unit.
    Assert.Null(gmsys.getUnitGroupName((UnitGroup)7));
    Assert.Equal(UnitType.DENS_SI_ID, gmsys.UnitDensID(UnitGroup.GROUP_SI));
    Assert.Equal(UnitType.SUSC_MICRO_CGS_ID, gmsys.UnitSuscID(UnitGroup.GROUP_MICRO_CGS));
    Assert.Equal(UnitType.NOUNIT_ID, gmsys.UnitRemanentID((UnitGroup)7));
    // Group SI turns GAMMA into NANOTESLA, while CGS turns nT/m into gamma/m.
    Assert.Equal(UnitType.NANOTESLA_ID, gmsys.UnitMagnAxisID(UnitType.GAMMA_ID, UnitGroup.GROUP_SI));
    Assert.Equal(UnitType.GAMMA_M_ID, gmsys.GradientUnitMagnAxisID(UnitType.NANOTESLA_M_ID, UnitGroup.GROUP_CGS));
    Assert.Equal(1000, gmsys.factorToGradient(UnitType.NANOTESLA_M_ID));
    // factorToGradient answers 1000 for a gradient unit and 0 for a unit that is not a gradient.
    Assert.Equal(0, gmsys.factorToGradient(UnitType.MGALS_ID));
  }
}
