// Stand-in for the native engine: the editing tools (IWAction and the WAction* classes). A tool
// keeps its locations and its started and accepted state through start, next, accept, abort and
// revert; the edit that it would make (splitting a block, moving points or labels, deleting a
// surface, inverting, zooming) is engine work and not rebuilt (see README.md).
#include "model.h"

struct GMRenderCanvasCollection;
struct IAction {};

// The ActionType ids that the stand-in numbers (the README lists them).
enum { NO_ACTION, DEL_SURF, EXAMINE, GROUP_MOVE, INVERT_RUN, INVERT_SELECT, MOVE_LABEL, MOVE_YDIR, SNAP_LABEL, SPLIT_BLOCK, ZOOM_IN, ACTION_COUNT };

namespace {

// Each action's name and abbreviation.
const char *const actions[ACTION_COUNT][2] = {
  {"", ""}, {"Delete Surface", "DelSurf"}, {"Examine", "Examine"}, {"Group Move", "GroupMove"},
  {"Invert Run", "InvertRun"}, {"Invert Select", "InvertSelect"}, {"Move Label", "MoveLabel"},
  {"Move Y Direction", "MoveYDir"}, {"Snap Label", "SnapLabel"}, {"Split Block", "SplitBlock"}, {"Zoom In", "ZoomIn"},
};

int current_action, gmp_action_type;

// What a step that needs a started tool answers without one.
int not_started(int type) { return type == SPLIT_BLOCK ? _ESPB_NotSplitStarted : _EMOV_PointNotStarted; }

}  // namespace

// A tool works on the model and canvases that it is built with; prevloc is the current location
// before the last step.
struct IWAction {
  int type;
  GMRenderCanvasCollection *renderers;
  IGMSysModel *model;
  int modelmeth;
  IPoint startloc{}, currentloc{}, prevloc{};
  IAction *token = nullptr;
  bool started = false, accepted = false;
  IWAction(int type, GMRenderCanvasCollection *rs, IGMSysModel *m, int meth) : type(type), renderers(rs), model(m), modelmeth(meth) {}
  virtual ~IWAction() = default;
};
struct WActionDelSurf : IWAction {
  int bid_first = 0, bid_second = 0;
  using IWAction::IWAction;
};
typedef IWAction WActionBase, WActionZoomBase, WActionExamine, WActionGroupMove, WActionInvertRun, WActionInvertSelect,
    WActionMoveLabel, WActionMoveYDir, WActionSnapLabel, WActionSplitBlock, WActionZoomIn;

GMS_DELETE(IAction)

GMS_EXPORT IWAction *CSharp_new_IWAction(void *, GMRenderCanvasCollection *rs) { return new IWAction(NO_ACTION, rs, nullptr, 0); }
GMS_DELETE(IWAction)
GMS_FIELD(IWAction, renderers)
GMS_GET(GMRenderCanvasCollection *, IWAction, getRenderers, p->renderers)
GMS_PART(IWAction, startloc)
GMS_PART(IWAction, currentloc)
GMS_GETSET(IWAction, StartLoc, startloc)
GMS_GETSET(IWAction, CurrentLoc, currentloc)
GMS_FIELD(IWAction, token)
GMS_GETSET(IWAction, Token, token)
GMS_GET(int, IWAction, type, p->type)
GMS_GET(char *, IWAction, name, gms_strdup(actions[p->type][0]))
GMS_GET(IGMSysModel *, IWAction, imodelp, p->model)
GMS_GET(int, IWAction, modelmeth, p->modelmeth)
GMS_GET(int, IWAction, started, p->started)
GMS_GET(int, IWAction, accepted, p->accepted)
GMS_STATIC_ACCESSORS(IWAction_getAction, IWAction_setAction, current_action)
GMS_STATIC_ACCESSORS(getGMPActionType, setGMPActionType, gmp_action_type)
GMS_EXPORT char *CSharp_getActionAbbrName(int t) { return gms_strdup(t >= 0 && t < ACTION_COUNT ? actions[t][1] : ""); }

// The steps: start sets every location to pos; next, preAccept and accept move the current location
// to pos once the tool has started, and accept ends it as accepted; postAccept follows an accept.
// Abort ends the tool, and revert takes back an accepted one.
GMS_EXPORT int CSharp_IWAction_doStart(IWAction *p, const IPoint *pos, void *) {
  if (!gms_ref(pos)) return _EANY_General;
  p->startloc = p->currentloc = p->prevloc = *pos;
  p->started = true, p->accepted = false;
  return 0;
}
GMS_EXPORT int CSharp_IWAction_doNext(IWAction *p, const IPoint *pos, void *) {
  if (!gms_ref(pos)) return _EANY_General;
  if (!p->started) return not_started(p->type);
  p->prevloc = p->currentloc, p->currentloc = *pos;
  return 0;
}
GMS_ALIAS(IWAction_preAccept, IWAction_doNext)
GMS_EXPORT int CSharp_IWAction_doAccept(IWAction *p, const IPoint *pos, void *c) {
  int e = CSharp_IWAction_doNext(p, pos, c);
  if (!e) p->started = false, p->accepted = true;
  return e;
}
GMS_EXPORT int CSharp_IWAction_postAccept(IWAction *p, const IPoint *pos, void *) {
  return !gms_ref(pos) ? _EANY_General : p->accepted ? 0 : not_started(p->type);
}
GMS_GET(int, IWAction, doAbort, (p->started = p->accepted = false, 0))
GMS_GET(int, IWAction, doRevert, p->accepted ? (p->accepted = false, 0) : _EUNDO_NoAction)

// A tool X: built from a canvas collection, a model and its method (further arguments are kept by
// nothing), with the steps that it overrides.
#define GMS_STEP(X, step) GMS_ALIAS(X##_##step, IWAction_##step)
#define GMS_STEPS_1(X, a) GMS_STEP(X, a)
#define GMS_STEPS_2(X, a, ...) GMS_STEP(X, a) GMS_STEPS_1(X, __VA_ARGS__)
#define GMS_STEPS_3(X, a, ...) GMS_STEP(X, a) GMS_STEPS_2(X, __VA_ARGS__)
#define GMS_STEPS_4(X, a, ...) GMS_STEP(X, a) GMS_STEPS_3(X, __VA_ARGS__)
#define GMS_STEPS_5(X, a, ...) GMS_STEP(X, a) GMS_STEPS_4(X, __VA_ARGS__)
#define GMS_STEPS_N(_1, _2, _3, _4, _5, N, ...) N
#define GMS_TOOL(X, type, ...) \
  GMS_EXPORT X *CSharp_new_##X(void *, GMRenderCanvasCollection *rs, IGMSysModel *m, int meth, ...) { return new X(type, rs, m, meth); } \
  GMS_DELETE(X) \
  GMS_UPCAST(X, WActionBase) \
  GMS_STEPS_N(__VA_ARGS__, GMS_STEPS_5, GMS_STEPS_4, GMS_STEPS_3, GMS_STEPS_2, GMS_STEPS_1)(X, __VA_ARGS__)

GMS_DELETE(WActionBase)
GMS_UPCAST(WActionBase, IWAction)
GMS_DELETE(WActionZoomBase)
GMS_UPCAST(WActionZoomBase, WActionBase)
GMS_TOOL(WActionDelSurf, DEL_SURF, doStart, doAccept, doAbort, preAccept, postAccept)
GMS_TOOL(WActionExamine, EXAMINE, doStart, doNext, doAccept, preAccept, postAccept)
GMS_TOOL(WActionGroupMove, GROUP_MOVE, doStart, doNext, doAccept, doAbort)
GMS_TOOL(WActionInvertRun, INVERT_RUN, doStart, doAccept)
GMS_TOOL(WActionInvertSelect, INVERT_SELECT, doAccept)
GMS_TOOL(WActionMoveLabel, MOVE_LABEL, doStart, doNext, doAccept, doAbort)
GMS_TOOL(WActionMoveYDir, MOVE_YDIR, doStart, doNext, doAccept, doAbort)
GMS_TOOL(WActionSnapLabel, SNAP_LABEL, doStart)
GMS_TOOL(WActionSplitBlock, SPLIT_BLOCK, doStart, doNext, doAccept, doAbort, preAccept)
GMS_TOOL(WActionZoomIn, ZOOM_IN, type, doAccept)

// What a tool would find or change in the model: block geometry and the forward calculation are not
// rebuilt, so it finds nothing, recalculates nothing and splits or deletes nothing.
GMS_FIELD(WActionDelSurf, bid_first)
GMS_FIELD(WActionDelSurf, bid_second)
GMS_ANSWER(int, WActionDelSurf_doDeleteSurface, _EANY_General)
GMS_ANSWER(int, WActionExamine_isBlockExam, false)
GMS_ANSWER(int, WActionExamine_isPointExam, false)
GMS_ANSWER(int, WActionExamine_isSurfaceExam, false)
GMS_ANSWER(int, WActionGroupMove_grav_auto, false)
GMS_ANSWER(int, WActionGroupMove_magn_auto, false)
GMS_ANSWER(int, WActionMoveYDir_grav_auto, false)
GMS_ANSWER(int, WActionMoveYDir_magn_auto, false)
GMS_ANSWER(int, WActionMoveYDir_plan_auto, false)
GMS_GET(IPoint *, WActionSplitBlock, PrevLoc, &p->prevloc)
GMS_ANSWER(int, WActionSplitBlock_isReadyToSplit, false)
GMS_ANSWER(int, WActionSplitBlock_doSplitBlock, _EANY_General)
GMS_ANSWER(int, WActionSplitBlock_BlockAdded, 0)
