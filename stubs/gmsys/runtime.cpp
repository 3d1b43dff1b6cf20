// Stand-in for the native engine: SWIG's exception callbacks, the helpers that raise them, the
// global tick and the engine's own constants.
#include "gmsys.h"
#include <cstdlib>
#include <cstring>

typedef void (*ExceptionCallback)(const char *message);
typedef void (*ExceptionArgumentCallback)(const char *message, const char *param);

static ExceptionCallback application_callback;
static ExceptionArgumentCallback argument_null_callback;
static ExceptionArgumentCallback argument_out_of_range_callback;

GMS_EXPORT void SWIGRegisterExceptionCallbacks_gmsys(ExceptionCallback application,
    ExceptionArgumentCallback argument_null, ExceptionArgumentCallback argument_out_of_range) {
  application_callback = application;
  argument_null_callback = argument_null;
  argument_out_of_range_callback = argument_out_of_range;
}

void gms_raise_argument_null(const char *message, const char *param) { argument_null_callback(message, param); }
void gms_raise_argument_out_of_range(const char *message, const char *param) { argument_out_of_range_callback(message, param); }

bool gms_ref(const void *p) {
  if (!p) gms_raise_argument_null("null reference", nullptr);
  return p;
}

bool gms_fits(int index, int count, size_t n) {
  const char *bad = index < 1 ? "index" : count < 0 ? "count" : index - 1 + (long long)count > (long long)n ? "index" : nullptr;
  if (bad) gms_raise_argument_out_of_range(nullptr, bad);
  return !bad;
}

GMS_EXPORT unsigned long long CSharp_getNextGlobalTick() {
  static unsigned long long tick;
  return ++tick;
}

char *gms_strdup(const char *s) {
  size_t n = strlen(s) + 1;
  return static_cast<char *>(memcpy(malloc(n), s, n));
}

// Error and message codes, numbered upwards from _ERR_BASE in this order.
#define GMS_ERROR_CODES(X) \
  X(_EANY_General) X(_EFIL_NoFile) X(_EFIL_NoPath) X(_EFIL_OpenFail) X(_EMED_OpenFail) X(_EGMS_OpenFail) \
  X(_EPTS_NotSelected) X(_EPTS_NotUnique) X(_EPTS_Shared) X(_EPTS_TooClose) X(_EPTS_CoordConflict) \
  X(_ESUR_NotUnique) X(_ESUR_SurfaceCrossed) X(_ESUR_NoTopoSurface) X(_ESUR_TooManyTopo) \
  X(_ESUR_WillCrossSurface) X(_ESUR_OverlapSurface) X(_ESUR_TooManyPoints) X(_ESUR_EXCEED) \
  X(_ESUR_NotSelected) X(_EBLK_LargeID) X(_EBLK_EXCEED) X(_EBLK_NotSelected) X(_EBLK_NoMoreBlocks) \
  X(_ESTA_EXCEED) X(_EMOD_NotConsistent) X(_EMOD_LargeID) X(_EMOD_ALREADYOPEN) X(_ECAL_NoPoint) \
  X(_ECAL_NoObject) X(_ECAL_InitFail) X(_EMOV_PointNotStarted) X(_EMOV_PointCantOverlay) \
  X(_EMOV_SurfaceCrossed) X(_EMOV_SurfaceBlockCrossed) X(_EDEL_SurfaceProhibit) X(_EDEL_BlockNotAdjacent) \
  X(_EDEL_OtherJoined) X(_EDEL_CrossSurface) X(_EDEL_OverlapSurface) X(_ESPB_OtherCrossed) \
  X(_ESPB_LastCrossed) X(_ESPB_AnchorItself) X(_ESPB_NoBlockSplit) X(_ESPB_ManyBlockSplit) \
  X(_ESPB_NotSplitStarted) X(_ESPB_DontAnchor) X(_EINV_NoSlotAvailable) X(_EINV_NoSuchParam) \
  X(_EINV_SVDCMP_Singular) X(_EINV_NoMarqdtMemory) X(_EINV_FaultMatrix) X(_EINV_NotConverge) \
  X(_EINV_NoInvertMemory) X(_EINV_NoActiveStation) X(_EINV_NoFreeParams) X(_EINV_NoParamContrasted) \
  X(_EINV_NoGravity) X(_EINV_NoMagnetics) X(_EINV_CantOptimize) X(_EINV_NoActiveParam) \
  X(_EINV_NoMoreFreeParams) X(_EINV_NoModelSelected) X(_EPLT_OpenFail) X(_EPLT_NotActive) \
  X(_EPLT_UserAbort) X(_EUNDO_NoAction) X(_EUNDO_NoMovePt) X(_EUNDO_NoAddPt) X(_EUNDO_NoDelPt) \
  X(_EUNDO_NoSplit) X(_EUNDO_NoDelSurf) X(_EVIR_DiffPlatform) X(_EVIR_NewFormat) X(_EFIL_PrjNotExist) \
  X(_EFIL_PrjAlreadyExist) X(_EFIL_PrjCantOpen) X(_EFIL_SurfNotExist) X(_EFIL_SurfCantOpen) \
  X(_EFIL_SurfWriteFail) X(_EFIL_BlkNotExist) X(_EFIL_BlkCantOpen) X(_EFIL_BlkWriteFail) \
  X(_EFIL_GStaNotExist) X(_EFIL_GStaCantOpen) X(_EFIL_ViewNotExist) X(_EFIL_ViewCantOpen) \
  X(_EFIL_WellNotExist) X(_EFIL_WellCantOpen) X(_EFIL_ModelAlreadyExist) X(_EFIL_ModelCantOpen) \
  X(_EFIL_MStaNotExist) X(_EFIL_MStaCantOpen) X(_EFIL_GDONotExist) X(_EFIL_MDONotExist) \
  X(_EFIL_GStaWriteFail) X(_EFIL_MStaWriteFail) X(_EFIL_ViewWriteFail) X(_EFIL_WellWriteFail) \
  X(_EFIL_GGradWriteFail) X(_EFIL_MGradWriteFail) X(_EYDIR_NotSelected) X(_EYDIR_MovedTooFar) \
  X(_ESUR_SelfCrossed) X(_ESUR_NoLineSegment) X(MSG_DEMO_NO_NEW) X(MSG_DEMO_NO_SAVE) \
  X(MSG_DEMO_NO_CHECKSUM) X(_EFIL_NO_IMAGEFILE) X(_ESUR_NEAR_FULL) X(_EBLK_NEAR_FULL) \
  X(_ESTA_NEAR_FULL) X(_ESEL_OTHER_METH) X(_ERROR_LastCode)

#define GMS_ENUM_ITEM(name) name,
enum { _ERR_BASE = 1000, GMS_ERROR_CODES(GMS_ENUM_ITEM) };

#define GMS_CONSTANT(name, value) GMS_EXPORT int CSharp_##name##_get() { return value; }
#define GMS_ERROR_CONSTANT(name) GMS_CONSTANT(name, name)
GMS_CONSTANT(_ERR_BASE, _ERR_BASE)
GMS_ERROR_CODES(GMS_ERROR_CONSTANT)

GMS_CONSTANT(TRANSPARENT, 1)
GMS_CONSTANT(OPAQUE, 2)
GMS_CONSTANT(NG_INTTYPE_DEFINED, 1)
GMS_CONSTANT(GMSYS_GEO_YDIR_REVERSE, 1)
GMS_CONSTANT(GMSYS_GEO_ZDIR_REVERSE, 2)
GMS_CONSTANT(ORDER_PROFILE_REGULAR, 0)
GMS_CONSTANT(ORDER_GRAD_GZX, 1)
GMS_CONSTANT(ORDER_GRAD_GZY, 2)
GMS_CONSTANT(ORDER_GRAD_GZZ, 3)
GMS_CONSTANT(ORDER_GRAD_GXX, 4)
GMS_CONSTANT(ORDER_GRAD_GYY, 5)
GMS_CONSTANT(ORDER_GRAD_GXY, 6)
GMS_CONSTANT(ORDER_GRAD_BTZ, 7)
GMS_CONSTANT(ORDER_GRAD_BTX, 8)
// A packed colour is 0xAABBGGRR, as RGBHEX_INTERNAL says.
GMS_CONSTANT(COLOUR_RED_SHIFT, 0)
GMS_CONSTANT(COLOUR_GREEN_SHIFT, 8)
GMS_CONSTANT(COLOUR_BLUE_SHIFT, 16)
GMS_CONSTANT(COLOUR_ALPHA_SHIFT, 24)
