/*
 * Each test creates a fresh native model, fills it through blocks, surfaces, stations, horizons,
 * views or GDB import descriptions, and checks what the engine reports back. List indices here are
 * one-based, and several cases trace unit conversion and geometry through to exact numbers.
 */
using System;
using System.IO;
using System.Linq;
using Ixritra.GMSys.SWIG;
using Xunit;
using static ListsTests;

public class ContentsTests {
  /// <summary>
  /// The binding's enums have no named members, so the raw numeric values are cast and given names
  /// here.
  /// </summary>
  static readonly GMType Gravity = (GMType)0, Magnetics = (GMType)1;
  static readonly ModelMethod Depth = (ModelMethod)0, Time = (ModelMethod)1;

  /// <summary>
  /// Builds a list from a flat x, y, z sequence; a length that is not a multiple of three throws
  /// IndexOutOfRangeException on the last, incomplete triple.
  /// </summary>
  static D3PointList Points(params double[] xyz) {
    var list = new D3PointList();
    for (int i = 0; i < xyz.Length; i += 3) list.Add(new D3Point(xyz[i], xyz[i + 1], xyz[i + 2]));
    return list;
  }

  static DPointList Profile(params double[] xz) {
    var list = new DPointList();
    for (int i = 0; i < xz.Length; i += 2) list.Add(new DPoint { x = xz[i], z = xz[i + 1] });
    return list;
  }

  [Fact]
  public void BlockListKeepsACopyOfEachBlockWithItsRegions() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    using var block = IGMBlock.ipCreate();
    block.setName("Basement");
    block.setDensity(2.9);
    block.setSusc(0.01, (GMBlockRegionType)0);
    block.setyplus(5);
    block.setyminus(-5);
    // The asserts below expect AdjustToProperValues to leave inclination 90, declination -90 and
    // magnitude 2.
    var region = new GMBlockRegion { minc = 120, mdec = 270, mmag = -2 };
    region.AdjustToProperValues();
    block.setbminus(region);

    IGMBlockList blocks = model.getiblocks();
    // The tick is sampled before Add so the later assert can show that Add changed it.
    ulong tick = blocks.TickOnMetaChanged;
    blocks.Add(block);
    // Renaming the block after Add must not reach the listed block, which shows that the list
    // keeps its own copy.
    block.setName("changed after Add");
    IGMBlock kept = blocks[1];
    Assert.Equal("Basement", kept.getName());
    Assert.Equal(2.9, kept.getbmiddle().getDensity());
    Assert.Equal(0.01, kept.getbplus().susc);
    Assert.Equal((90.0, -90.0, 2.0), (kept.getMagInc((GMBlockRegionType)2), kept.getbminus().getRemanentMagDec(), kept.getregion((GMBlockRegionType)2).mmag));
    Assert.True(kept.TwoHalfDim() && kept.active());
    Assert.Equal(1, blocks.findIndexOfArray(kept));
    Assert.NotEqual(tick, blocks.TickOnMetaChanged);
    tick = blocks.TickOnMetaChanged;
    // Marking block 1 as changed must move the tick again, apart from the change made by Add.
    model.setBlockChanged(1);
    Assert.NotEqual(tick, blocks.TickOnMetaChanged);
  }

  [Fact]
  public void SurfacesAreKeptPerModelMethod() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    using var surface = IGMSurface.ipCreate();
    model.getisurfaces(Time).Add(surface);
    Assert.Equal(1, model.getisurfaces(Time).Count);
    // The Depth list stays empty, which shows that each ModelMethod keeps its own surface list.
    Assert.Equal(0, model.getisurfaces(Depth).Count);
    ulong tick = model.getisurfaces(Time).TickOnMetaChanged;
    model.setSurfaceChanged(Time, 1);
    Assert.NotEqual(tick, model.getisurfaces(Time).TickOnMetaChanged);
  }

  [Fact]
  public void StationsAreReadFromAColumnFileIntoTheModel() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    string file = Path.GetTempFileName();
    // skiplines 1 drops the header and skipcols 1 drops the id column, so field 1 is x and field 2
    // is z. The second data row comes after a blank line and uses commas, yet both rows are still
    // expected to load.
    File.WriteAllText(file, "id x z gz gzz\n\n7 1000 -50 12.5 3\n8 2000, -60, 13.5, 4\n");
    using var info = new GMFileImportInfo {
      filename = file, skiplines = 1, skipcols = 1, field_x = 1, field_z = 2, unitFileX = UnitType.M_ID,
      unitFileZ = UnitType.M_ID, unitFileObs = UnitType.MICROGALS_ID
    };
    info.setFieldObsIdx(ProfileID.PROFILE_REGULAR, 3);
    info.setFieldObsIdx(ProfileID.GRAD_GZZ, 4);
    Assert.Equal(0, gmsys.LoadAnomalyObsStationsFromFile(model, Gravity, info));
    File.Delete(file);

    IGMStationList stations = model.getistations(Gravity);
    // Metres become kilometres: 1000 and 2000 become 1.0 and 2.0, and the second station's z of
    // -60 m becomes 0.06, with its sign flipped.
    Assert.Equal(new[] { 1.0, 2.0 }, stations.pos.Select(p => p.x));
    Assert.Equal(0.06, stations.pos[2].z, 9);
    // Microgals are divided by 1000, so 12.5 becomes 0.0125.
    Assert.Equal(new[] { 0.0125, 0.0135 }, stations.getiprofile(ProfileID.PROFILE_REGULAR).getObs());
    Assert.Equal(new[] { 3.0, 4.0 }, stations.getiprofile(ProfileID.GRAD_GZZ).getObs());
    Assert.Equal(new[] { 0.0, 0.0 }, stations.getiprofile(ProfileID.GRAD_GXY).getObs());
  }

  [Fact]
  public void StationsLevelAndEditTogether() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    // Three stations at x 0, 1 and 2, with observed values 5, 6 and 10.
    Assert.Equal(0, model.incorporateGravAnomalyInModelSpace(Points(0, 0, 0, 1, 0, 0, 2, 0, 0), new DoubleList { 5, 6, 10 },
        null, null, new DoubleList(), null, null, null));
    IGMStationList stations = model.getistations(Gravity);
    // Setting the third station's calculated value to 1 leaves residuals 5, 6 and 9, and their
    // mean of 20/3 is the expected shift.
    stations.getiprofile(ProfileID.PROFILE_REGULAR).getCalc()[3] = 1;
    Assert.Equal(20 / 3.0, stations.getDCShift(ProfileID.PROFILE_REGULAR, false, false), 9);
    // The expected level is index 3, the station at x 2 nearest to 1.8, and the expected shift 9
    // is its residual, 10 - 1.
    Assert.True(model.setNX0ShiftAt(Gravity, new DPoint { x = 1.8 }));
    Assert.Equal((3, 9.0), (stations.getDCLevel().index(), stations.getDCShift(ProfileID.PROFILE_REGULAR, false, false)));
    stations.getDCLevel().SetAbsShift(-2);
    Assert.Equal(-2, stations.getDCShift(ProfileID.PROFILE_REGULAR, false, false));

    // After removing station 1 and inserting a station after station 2, the observations are 6, 10
    // and a new 0, and positions and every profile change size together.
    stations.eraseAt(1);
    stations.insert_after(2);
    Assert.Equal(new[] { 6.0, 10, 0 }, stations.getiprofile(ProfileID.PROFILE_REGULAR).getObs());
    Assert.Equal(3, stations.pos.Count);
    Assert.Equal(3, stations.getiprofile(ProfileID.GRAD_GXY).getCalc().Count);
    Assert.False(stations.resize(-1));

    // Three stations at x 0, 500 and 1000 m, placed 10 m above the topography.
    using var flat = new GMFlatImportInfo { startX = 0, spaceX = 500, numX = 3, elevZUp = 10, elevRefType = GMFlatImportInfo.ElevationRefType.RefByTopography,
        dispUnitFlatX = UnitType.M_ID, dispUnitFlatZ = UnitType.M_ID };
    model.setTopoSurface(Profile(0, -0.1, 1, -0.2), UnitType.KM_ID);
    Assert.Equal(0, gmsys.CreateEquallySpacedAnomalyStations(model, Magnetics, flat));
    // Topography at those x values is -0.1, -0.15 and -0.2 km; moving each up 0.01 km gives -0.11,
    // -0.16 and -0.21.
    Assert.Equal(new[] { -0.11, -0.16, -0.21 }, model.getistations(Magnetics).pos.Select(p => Math.Round(p.z, 9)));
  }

  [Fact]
  public void HorizonsAreKeptByNameAndReadBackInRealWorldCoordinates() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    model.setProfileOrigin(1000, 2000, 0);
    model.generateFullView(Rect(0, 0, 4, 3), Depth, UnitType.KM_ID, UnitType.KM_ID);
    var ids = new IntegerList();
    Assert.Equal(0, model.incorporateHorizonInModelSpace("Base", Profile(0, 1, 4, 3), 0, 0, 0, ids));
    Assert.Equal(0, model.incorporateHorizonAtDepth("Flat", 500, 0, ids, UnitType.M_ID));
    model.setTopoSurface(-100, UnitType.FT_ID);
    Assert.Equal(new[] { "Base", "Flat", "Topography" }, model.getHorizonNameList());
    Assert.Equal("Flat", model.findHorizonByName("Flat").getName());
    Assert.Equal(0, ids.Count);

    var rwc = new D3PointList();
    Assert.True(model.getHorizonPoints(model.findHorizonByName("Base"), null, IntPtr.Zero, rwc, IntPtr.Zero));
    // The second point of Base, at x 4 km, comes back with y 2000 + 4000 = 6000 m; x stays at the
    // 1000 m origin, and z 3 km becomes 3000 m.
    Assert.Equal((1000.0, 6000.0, 3000.0), (Math.Round(rwc[2].x, 6), Math.Round(rwc[2].y, 6), rwc[2].z));
    Assert.True(model.getHorizonPoints(model.findHorizonByName("Flat"), Points(1000, 3000, 0), IntPtr.Zero, rwc, IntPtr.Zero));
    Assert.Equal(500, rwc.Single().z, 9);

    Assert.Equal(0, model.getiwells().Count);
    Assert.Equal(gmsys._EANY_General, model.copyAndAddWell(null, model));
  }

  [Fact]
  public void ViewsAndBackdropsAreKept() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    model.generateFullView(1, 2, 3, 4, Depth, UnitType.KM_ID, UnitType.KM_ID);
    using var renderers = new GMRenderCanvasCollection();
    using var depth = new GMRenderDepthCanvas();
    renderers.setDepthRenderCanvas(depth);
    // Without a model the collection returns null; once setimodel has run it can create a view.
    Assert.Null(renderers.ipCreateFromCurrentView());
    renderers.setimodel(model);
    using IGMView view = renderers.ipCreateFromCurrentView();
    Assert.NotNull(view);
    model.setCurrView(view);
    BackdropInfoData backdrop = model.getbackdrop(Time);
    backdrop.setCalibWCoords(Rect(1, 2, 3, 4));
    backdrop.calib_pcoord = new IRect { x1 = 5, y2 = 8 };
    var w = new DRect();
    var p = new IRect();
    model.getbackdrop(Time).getProperCalibCoords(w, p);
    // getProperCalibCoords fills both output rectangles, and the assert expects x2 of 3 in the
    // world one and y2 of 8 in the pixel one.
    Assert.Equal((3.0, 8), (w.x2, p.y2));
  }

  [Fact]
  public void ReadyGdbDescriptionsHandTheirDataToTheModel() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    model.setProfileOrigin(1000, 0, 0);
    // With origin x 1000 m and azimuth 90, a station at x 3000 m lies 2 km along the profile, as
    // the assert on pos[1].x expects.
    model.setAzimuth(90);
    GMGDBMagnImportInfo magn = model.getGDBMagnImportInfo();
    magn.GDB_Magn_xyzList = Points(3000, 0, 0);
    magn.Magn_reg_obsList = new DoubleList { 55 };
    magn.btx_obsList = new DoubleList { 7 };
    magn.GDB_Magn_Inclination = 60;
    magn.GDB_Magn_ready = true;
    Assert.Equal(0, gmsys.LoadAnomalyMagnObsStationsFromGDB(model, magn));
    IGMStationList stations = model.getistations(Magnetics);
    Assert.Equal(2, stations.pos[1].x, 9);
    Assert.Equal(new[] { 7.0 }, stations.getiprofile(ProfileID.GRAD_BTX).getObs());
    Assert.Equal(60, model.getFieldInclination());

    using var horizon = new GMGDBHorizonImportInfo { GDB_Horizon_Name = "Moho", GDB_Horizon_xyzList = Points(2000, 0, 30000), GDB_Horizon_ready = true };
    Assert.Equal(0, gmsys.IncorporateHorizonFromGDB(model, Depth, horizon, 0, 0, 0, null, UnitType.KM_ID));
    Assert.Equal(new[] { "Moho" }, model.getHorizonNameList());
  }

  [Fact]
  public void BadFilesIndexesNamesAndUnreadyDescriptionsAnswerTheirErrors() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    string file = Path.GetTempFileName();
    File.WriteAllText(file, "1 2 3\n4 5\n");
    using var info = new GMFileImportInfo { filename = file, field_x = 1, field_z = 3 };
    // The second row has only two columns while field_z asks for the third, and the gravity load
    // fails without adding any station.
    Assert.Equal(gmsys._EFIL_GStaCantOpen, gmsys.LoadAnomalyObsStationsFromFile(model, Gravity, info));
    File.Delete(file);
    Assert.Equal(gmsys._EFIL_MStaNotExist, gmsys.LoadAnomalyObsStationsFromFile(model, Magnetics, info));
    Assert.Equal(0, model.getistations(Gravity).pos.Count);
    Assert.Equal(gmsys._EANY_General, model.incorporateMagnAnomalyInModelSpace(Points(0, 0, 0), new DoubleList { 1, 2 }, null, null));

    // Each field type has its own set of profiles, and GMType 2 has no station list at all.
    Assert.NotNull(model.getistations(Magnetics).getiprofile(ProfileID.PROFILE_MAGN_FINISH));
    Assert.Null(model.getistations(Magnetics).getiprofile(ProfileID.GRAD_GZZ));
    Assert.Null(model.getistations((GMType)2));
    Assert.Null(model.findHorizonByName("Unknown"));
    // The model's own gravity GDB description was never marked ready, so loading it fails.
    Assert.Equal(gmsys._EANY_General, gmsys.LoadAnomalyGravObsStationsFromGDB(model, model.getGDBGravImportInfo()));
    using var horizon = new GMGDBHorizonImportInfo { GDB_Horizon_Name = "Moho", GDB_Horizon_xyzList = Points(0, 0, 1) };
    // Without GDB_Horizon_ready the import fails, and the name list stays empty.
    Assert.Equal(gmsys._EANY_General, gmsys.IncorporateHorizonFromGDB(model, Depth, horizon, 0, 0, 0, null, UnitType.KM_ID));
    Assert.Empty(model.getHorizonNameList());
  }
}
