/*
 * Exercises the model object, its options, its ECSInfo coordinate system, the autosave manager and
 * the licence-limited operations. Models come from IGMSysModel.ipCreate and are disposed by using.
 * Several checks set static state on IGMSysModel and GMModelOptions (provided name, data dir, undo
 * steps, current transfer model, gradient flags) that outlives the test. Most calls answer 0 on
 * success and a gmsys error constant otherwise.
 */
using System;
using System.IO;
using Ixritra.GMSys.SWIG;
using Xunit;

public class ModelTests {
  /// <summary>
  /// These fields name the two GMType values 0 and 1 used throughout the tests.
  /// </summary>
  static readonly GMType Gravity = (GMType)0, Magnetics = (GMType)1;

  [Fact]
  public void ModelKeepsItsSettings() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    // The non-ASCII text checks that names survive the string marshalling both ways.
    model.setModelName("Modèle Ω");
    Assert.Equal("Modèle Ω", model.getModelName());
    IGMSysModel.setProvidedModelNameUTF8("Profil β");
    Assert.Equal("Profil β", IGMSysModel.getProvidedModelName());

    model.setAzimuth(350);
    model.setRelStrikeAngle(20);
    // Worked: azimuth 350 + relative strike 20 = 370, which wraps to 10.
    Assert.Equal(10, model.getAbsStrikeAngle(), 9);
    model.setProfileOrigin(1000, 2000, 0);
    Assert.Equal(2000, model.getProfileOrigin().y);
    model.setEarthMagnField(50000, 60, -5);
    Assert.Equal(60, model.getFieldInclination());
    model.setGradAxisOrientation(Magnetics, 45);
    // Gradient axis orientation is kept per type: setting it for Magnetics leaves Gravity at 0.
    Assert.Equal(0, model.getGradAxisOrientation(Gravity));
    model.SetXZTUnits(UnitType.M_ID, UnitType.FT_ID, UnitType.TIME_MILLISEC_ID);
    Assert.Equal(UnitType.FT_ID, model.getZUnit());
    model.setAnomalyUnit(Magnetics, UnitType.NANOTESLA_ID);
    Assert.Equal(UnitType.NANOTESLA_ID, model.getAnomalyUnit(Magnetics));

    // These are static fields, shared by every model.
    IGMSysModel.gmsys_data_dir = "/data";
    IGMSysModel.max_undo_steps = 12;
    Assert.Equal("/data", IGMSysModel.gmsys_data_dir);
    Assert.Equal(12, IGMSysModel.max_undo_steps);
    Assert.False(string.IsNullOrEmpty(IGMSysModel.DEFAULT_TOPOGRAPHY_NAME));
    IGMSysModel.setCurrentTransferIGMSysModel(model);
    // The models are compared by getUniqueId, not by reference.
    Assert.Equal(model.getUniqueId(), IGMSysModel.getCurrentTransferGMSysModel().getUniqueId());
  }

  [Fact]
  public void OptionsKeepTheirFlagsPerTypeAndProfile() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    GMModelOptions options = model.getOptions();
    options.setObsShown(Gravity, ProfileID.GRAD_GZZ, true);
    options.setSBRShownByIndex(Magnetics, 3, true);
    options.setGradientsShownThanSBR(true);
    GMModelOptions.SetGradientEnabled(Magnetics, true);

    // A second getOptions call sees the changes made through the first, and the flags differ by
    // type.
    GMModelOptions same = model.getOptions();
    Assert.True(same.getObsShown(Gravity, ProfileID.GRAD_GZZ));
    Assert.False(same.getObsShown(Magnetics, ProfileID.GRAD_GZZ));
    Assert.True(same.getSBRShownByIndex(Magnetics, 3));
    // Setting "gradients shown than SBR" reads back as false from getSBRShownThanGradients, so
    // both read one setting from opposite sides.
    Assert.False(same.getSBRShownThanGradients());
    Assert.True(GMModelOptions.IsGradientEnabled(Magnetics));
    Assert.False(GMModelOptions.IsGradientInstalled(Magnetics));
  }

  [Fact]
  public void CoordinateSystemKeepsItsProjectionThroughAFile() {
    using var ecs = new ECSInfo(IntPtr.Zero);
    ecs.setAzimuth(90);
    ecs.setProfileOrigin(new D3Point(500, 0, 0));
    // The five strings are projection, datum, method, unit and local. The unit string "ft,0.3048"
    // yields the name "feet", and the datum name comes back without its quotes.
    Assert.True(ecs.setGXFProjectionInfo("\"UTM 11N\",x", "\"NAD83\",6378137", "\"Transverse Mercator\",0", "ft,0.3048", ""));
    UTF8RefString proj = default, datum = default, method = default, unit = default, local = default;
    Assert.True(ecs.getGXFProjectionInfo(ref proj, ref datum, ref method, ref unit, ref local, 0));
    Assert.Equal("ft,0.3048", unit.ToString());
    Assert.Equal("feet", ecs.getProjectionUnitName());
    Assert.Equal("NAD83", ecs.getProjectionDatumName());

    // This is a round trip through a temporary file, which is deleted before the loaded copy is
    // compared.
    string file = Path.GetTempFileName();
    Assert.Equal(0, ecs.saveToECSFile(file));
    using var loaded = new ECSInfo(IntPtr.Zero);
    Assert.Equal(0, loaded.loadFromECSFile(file));
    File.Delete(file);
    Assert.Equal(ecs.getGXFProjectionInfoStr(), loaded.getGXFProjectionInfoStr());
    Assert.Equal(90, loaded.ipClone().getAzimuth());
    loaded.eraseall();
    Assert.False(loaded.is_projection_valid());
  }

  [Fact]
  public void NoLicenceIsGranted() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    // All three licence capacities are zero. With that, the near-full warnings fire for an empty
    // model, saving answers MSG_DEMO_NO_SAVE and building a base model answers MSG_DEMO_NO_NEW.
    Assert.Equal(0, IGMSysModel.getLicenseBlockCapacity() + IGMSysModel.getLicenseSurfaceCapacity() + IGMSysModel.getLicenseStationCapacity());
    Assert.Equal(gmsys._EBLK_NEAR_FULL, model.WarnIfCapacityBlocksNearFull());
    Assert.Equal(gmsys._ESTA_NEAR_FULL, model.WarnIfCapacityStationsNearFull(Gravity, 10));
    Assert.Equal(gmsys.MSG_DEMO_NO_SAVE, model.saveModel(Path.GetTempFileName(), true));
    Assert.Equal(gmsys.MSG_DEMO_NO_SAVE, gmsys.DoSaveTheModel(model, "m.gmsys", true));
    using var view = new DRect { x1 = 0, z1 = 0, x2 = 10, z2 = 5 };
    Assert.Equal(gmsys.MSG_DEMO_NO_NEW, model.buildBaseModel((ModelMethod)0, view, UnitType.KM_ID, UnitType.KM_ID, 5, UnitType.KM_ID, true));
  }

  [Fact]
  public void AutoSaveCachesOnlyALockedModelAndTheCurrentRenderersAreKept() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    using var autosave = new GMAutoSaveMgr(IntPtr.Zero);
    // Caching before LockCache answers _EANY_General. Once locked, it hits the same save refusal.
    // A second UnlockCache fails because nothing is locked.
    Assert.Equal(gmsys._EANY_General, autosave.CacheModelOnNow());
    Assert.Equal(0, autosave.LockCache(model));
    Assert.Equal(gmsys.MSG_DEMO_NO_SAVE, autosave.CacheModelOnNow());
    Assert.Equal(0, autosave.UnlockCache());
    Assert.Equal(gmsys._EANY_General, autosave.UnlockCache());

    using var renderers = new GMRenderCanvasCollection();
    using var depth = new GMRenderDepthCanvas();
    renderers.setDepthRenderCanvas(depth);
    gmsys.setCurrentIModelAndCanvas(model, renderers);
    // The collection registered as current returns a renderer for method 0 once a depth canvas is
    // set on it.
    Assert.NotNull(gmsys.getCurrentRenderers().getmodelrender((ModelMethod)0));
  }

  [Fact]
  public void ModelFilesUnitGroupsAndConversionsAnswerTheirErrors() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    Assert.Equal(gmsys._EFIL_NoFile, model.loadModel("/no/such/model.gmsys", false, 0, false));
    string file = Path.GetTempFileName();
    // A missing path gives _EFIL_NoFile, and an existing empty file gives _EFIL_ModelCantOpen
    // instead.
    Assert.Equal(gmsys._EFIL_ModelCantOpen, model.loadModel(file, false, 0, false));
    File.WriteAllText(file, "not an ECS file");
    Assert.Equal(gmsys._EANY_General, model.getECSInfo().loadFromECSFile(file));
    File.Delete(file);

    model.setAnomalyUnit(Magnetics, UnitType.GAMMA_ID);
    // The unknown group 7 is refused and the group stays CGS. Switching to SI turns the GAMMA
    // anomaly unit into NANOTESLA.
    Assert.False(model.changeUnitGroup((UnitGroup)7));
    Assert.Equal(UnitGroup.GROUP_CGS, model.getUnitGroup());
    Assert.True(model.changeUnitGroup(UnitGroup.GROUP_SI));
    Assert.Equal(UnitType.NANOTESLA_ID, model.getAnomalyUnit(Magnetics));

    model.setAzimuth(30);
    model.setProfileOrigin(new D3Point(1000, 2000, 100));
    model.setProfileScaleKMToExt(1000 / 0.3048);
    using var rwc = model.convertModelToRWC(new D3Point(2, 1, 0.5), IntPtr.Zero);
    // Worked: model z 0.5 × (1000 / 0.3048) = 500 / 0.3048, and the origin z of 100 is also
    // divided by 0.3048, so z ≈ 1968.5.
    Assert.Equal(100 / 0.3048 + 500 / 0.3048, rwc.z, 6);
    using var back = model.getECSInfo().convertRWCToModel(rwc, IntPtr.Zero);
    // Rounding to 9 places absorbs the floating-point error of the round trip.
    Assert.Equal((2.0, 1.0, 0.5), (Math.Round(back.x, 9), Math.Round(back.y, 9), Math.Round(back.z, 9)));
    Assert.Throws<ArgumentNullException>(() => model.convertRWCToModel(null, IntPtr.Zero));
  }
}
