/*
 * Converts five sample values between pairs of units with gmsys.convertValueByUnit and prints each
 * one as "value from-unit = result to-unit". The unit labels come from gmsys.getUnitAbbrID, and
 * Main only calls Show in a fixed order.
 */
using System;
using Ixritra.GMSys.SWIG;

// Converts a few values between units through the engine's unit table.
class Program {
  static void Show(double value, UnitType from, UnitType to) {
    double converted = gmsys.convertValueByUnit(value, from, to);
    Console.WriteLine("{0} {1} = {2} {3}", value, gmsys.getUnitAbbrID(from), converted, gmsys.getUnitAbbrID(to));
  }

  static void Main() {
    Show(2.5, UnitType.KM_ID, UnitType.FT_ID);
    Show(1.2, UnitType.MGALS_ID, UnitType.MICROGALS_ID);
    Show(2.67, UnitType.DENS_CGS_ID, UnitType.DENS_SI_ID);
    Show(0.01, UnitType.SUSC_CGS_ID, UnitType.SUSC_SI_ID);
    Show(90, UnitType.TIME_MINUTE_ID, UnitType.TIME_SEC_ID);
  }
}
