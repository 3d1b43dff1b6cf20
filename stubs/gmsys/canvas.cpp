// Stand-in for the native engine: displays, render canvases, panes with their rulers, scalers and
// axis tick lists, and the canvas collections. Each keeps its state and works through its map;
// drawing, native windows, cursors, images and the status bar are not rebuilt.
#include "display.h"
#include "model.h"
#include <cmath>
#include <utility>

struct IDisplay {
  NGTrans2D map;
  void *hdc = nullptr, *hwnd = nullptr;
};

struct IResizableImage { DRect usercoord{}; };

// A canvas draws on the display that it was given, or else on its own.
struct IRenderCanvas {
  IDisplay own, *display = &own;
  int background = 0;
  void *background_image = nullptr;
  bool erase = false;
  virtual ~IRenderCanvas() = default;
  NGTrans2D &map() { return display->map; }
};

struct IRenderDrawPane;
struct IRulerCanvas : IRenderCanvas {
  bool isVertical = false;
  IRenderDrawPane *pane = nullptr;
  int decimals = 0;
};

struct IScalerCanvas : IRenderCanvas {
  bool isVertical = false;
  DRange visRange{}, dataRange{};
  IRenderDrawPane *pane = nullptr, *ruler_pane = nullptr;
};

struct IRenderDrawPane : IRenderCanvas {
  IRulerCanvas *hruler = nullptr, *vruler = nullptr;
  IScalerCanvas *hscaler = nullptr, *vscaler = nullptr;
  IDimension ruler_size{}, scaler_size{};
  IAxisTickLabelList xticks, zticks;
  bool is_eye_range_changed = false;
};

struct GMRenderCanvasCollection;
struct IGMRenderCanvas : IRenderDrawPane {
  std::string title;
  IResizableImage *image = nullptr;
  GMRenderCanvasCollection *renderers = nullptr;
  IGMSysModel *model = nullptr;
  IGMRenderCanvas(const char *title = "") : title(title) {}
};

struct GMRenderModelBaseCanvas : IGMRenderCanvas {
  int modelmeth;
  bool moving_cut_z = false;
  GMRenderModelBaseCanvas(const char *title, int meth) : IGMRenderCanvas(title), modelmeth(meth) {}
};
struct GMRenderDepthCanvas : GMRenderModelBaseCanvas { GMRenderDepthCanvas() : GMRenderModelBaseCanvas("Depth", DEPTH_MODEL) {} };
struct GMRenderTimeCanvas : GMRenderModelBaseCanvas { GMRenderTimeCanvas() : GMRenderModelBaseCanvas("Time", TIME_MODEL) {} };

struct GMRenderAnomBaseCanvas : IGMRenderCanvas {
  int gmtype;
  GMRenderAnomBaseCanvas(const char *title, int type) : IGMRenderCanvas(title), gmtype(type) {}
};
struct GMRenderGravCanvas : GMRenderAnomBaseCanvas { GMRenderGravCanvas() : GMRenderAnomBaseCanvas("Gravity", GRAVITY) {} };
struct GMRenderMagnCanvas : GMRenderAnomBaseCanvas { GMRenderMagnCanvas() : GMRenderAnomBaseCanvas("Magnetics", MAGNETICS) {} };
struct GMRenderPlanViewCanvas : IGMRenderCanvas { GMRenderPlanViewCanvas() : IGMRenderCanvas("Plan View") {} };

struct IRenderCanvasCollection { virtual ~IRenderCanvasCollection() = default; };
struct GMRenderCanvasCollection : IRenderCanvasCollection {
  GMRenderPlanViewCanvas *planRenderCanvas = nullptr;
  GMRenderMagnCanvas *magnRenderCanvas = nullptr;
  GMRenderGravCanvas *gravRenderCanvas = nullptr;
  GMRenderDepthCanvas *depthRenderCanvas = nullptr;
  GMRenderTimeCanvas *timeRenderCanvas = nullptr;
};

namespace {

template <class X> X *attach(IDisplay *d) {
  X *c = new X();
  if (d) c->display = d;
  return c;
}

// Sets the map's UCS range along one axis to vis; answers whether it changed.
int change_eye(IRenderDrawPane *p, const DRange *vis, double DRect::*lo, double DRect::*hi) {
  if (!gms_ref(vis)) return false;
  DRect &u = p->map().ucs;
  bool changed = u.*lo != vis->min || u.*hi != vis->max;
  u.*lo = vis->min, u.*hi = vis->max;
  p->is_eye_range_changed |= changed;
  return changed;
}

// Ticks along the map's UCS range on one axis, with values ratio times the UCS coordinate: every
// multiple of a step of 1, 2 or 5 times a power of ten that gives at most 10 intervals, each at
// the pixel where the map puts it on the UCS rectangle's first edge and labelled with places
// decimals. An empty range has none.
void build_ticks(IRenderDrawPane *p, IAxisTickLabelList &l, bool z, double ratio, int places) {
  const NGTrans2D &m = p->map();
  double a = (z ? m.ucs.z1 : m.ucs.x1) * ratio, b = (z ? m.ucs.z2 : m.ucs.x2) * ratio;
  double lo = std::min(a, b), span = fabs(b - a), step = pow(10, floor(log10(span / 10)));
  l.v.clear(), l.changed();
  if (!(span > 0)) return;
  for (double k : {1, 2, 5, 10})
    if (span / (k * step) <= 10) { step *= k; break; }
  for (double i = ceil(lo / step); i * step <= lo + span + step * 1e-9; i++) {
    double v = i * step + 0.0, u = v / ratio;  // + 0.0 turns -0 into 0
    char label[64];
    snprintf(label, sizeof label, "%.*f", places, v);
    l.v.push_back(std::make_unique<IAxisTickLabel>(IAxisTickLabel{z ? m.to_ics(m.ucs.x1, u) : m.to_ics(u, m.ucs.z1), label, v}));
  }
}

// A pane location (in pixels) in UCS, and in real-world coordinates through the model's ECSInfo
// (the UCS point itself without a model).
DPoint ucs_of(IGMRenderCanvas *c, const DPoint &pos) { return c->map().to_ucs(pos.x, pos.z); }
D3Point rwc_of(IGMRenderCanvas *c, const DPoint &pos) {
  DPoint u = ucs_of(c, pos);
  D3Point m{u.x, 0, u.z};
  return c->model ? c->model->ecs.to_rwc(m) : m;
}

}  // namespace

// IDisplay: only canvases make one.
GMS_DELETE(IDisplay)
GMS_GET(NGTrans2D *, IDisplay, map, &p->map)
GMS_EXPORT void CSharp_IDisplay_setMap(IDisplay *p, const NGTrans2D *m) { CSharp_NGTrans2D_setMap(&p->map, m); }
GMS_ACCESSORS(IDisplay, getHDC, setHDC__SWIG_1, hdc)
GMS_EXPORT void CSharp_IDisplay_setHDC__SWIG_0(IDisplay *p, void *hdc, int) { p->hdc = hdc; }
GMS_GETSET(IDisplay, HWND, hwnd)
GMS_IGNORE(IDisplay_grab)
GMS_IGNORE(IDisplay_ungrab)
GMS_IGNORE(IDisplay_setDirty__SWIG_0)
GMS_IGNORE(IDisplay_setDirty__SWIG_1)
GMS_IGNORE(IDisplay_setDirty__SWIG_2)
GMS_EXPORT void CSharp_IDisplay_getVisible(IDisplay *p, IRect *r) { if (r) *r = p->map.ics; }
GMS_ANSWER(int, IDisplay_isCanvasOnPaper, false)

GMS_DELETE(IResizableImage)
GMS_EXPORT void CSharp_IResizableImage_resetUserCoord(IResizableImage *p, const DRect *r) { if (gms_ref(r)) p->usercoord = *r; }

// IRenderCanvas: its map, handles and background are its display's and its own.
GMS_EXPORT IRenderCanvas *CSharp_new_IRenderCanvas__SWIG_0(IDisplay *d) { return attach<IRenderCanvas>(d); }
GMS_NEW(IRenderCanvas, new_IRenderCanvas__SWIG_1)
GMS_DELETE(IRenderCanvas)
GMS_STATIC(IRenderCanvas, is_being_printed, bool)
GMS_GET(NGTrans2D *, IRenderCanvas, map, &p->map())
GMS_EXPORT void CSharp_IRenderCanvas_setMap(IRenderCanvas *p, const NGTrans2D *m) { CSharp_NGTrans2D_setMap(&p->map(), m); }
GMS_GET(IDisplay *, IRenderCanvas, canvas, p->display)
GMS_GETSET(IRenderCanvas, HDC, display->hdc)
GMS_GETSET(IRenderCanvas, HWND, display->hwnd)
// AspectRatio: the width over the height of its pixel rectangle. SearchRadius: pixels as UCS
// units along x.
GMS_GET(double, IRenderCanvas, AspectRatio, gms_ratio(abs(p->map().ics.x2 - p->map().ics.x1), abs(p->map().ics.y2 - p->map().ics.y1)))
GMS_EXPORT double CSharp_IRenderCanvas_SearchRadius(IRenderCanvas *p, int pixels) { return pixels * p->map().units_per_pixel(); }
GMS_EXPORT void CSharp_IRenderCanvas_getInsideArea(IRenderCanvas *p, IRect *area) { if (area) *area = p->map().ics; }
GMS_EXPORT void CSharp_IRenderCanvas_SetICSRect(IRenderCanvas *p, const IRect *r) { CSharp_NGTrans2D_SetICSRect(&p->map(), r); }
GMS_EXPORT void CSharp_IRenderCanvas_SetUCSRect(IRenderCanvas *p, const DRect *u, const DRect *d) { CSharp_NGTrans2D_SetUCSRect(&p->map(), u, d); }
GMS_GETSET(IRenderCanvas, BackgroundColor, background)
GMS_EXPORT void CSharp_IRenderCanvas_setBackgroundImage(IRenderCanvas *p, void *bmp) { p->background_image = bmp; }
GMS_EXPORT void CSharp_IRenderCanvas_resetBackgroundImage(IRenderCanvas *p) { p->background_image = nullptr; }
GMS_GETSET(IRenderCanvas, NeedBackgroundErase, erase)
GMS_IGNORE(IRenderCanvas_clearBackgroundIfNeeded)
GMS_ANSWER(int, IRenderCanvas_hideDrawFullCrossHairCursor, false)
GMS_ANSWER(int, IRenderCanvas_hideDrawUserCursor, false)
GMS_IGNORE(IRenderCanvas_syncCanvasCore)
GMS_IGNORE(IRenderCanvas_drawCanvasCore)
GMS_IGNORE(IRenderCanvas_syncCanvas)
GMS_IGNORE(IRenderCanvas_drawCanvas)
GMS_IGNORE(IRenderCanvas_repaint)
GMS_IGNORE(IRenderCanvas_dosync)
GMS_IGNORE(IRenderCanvas_resync)
GMS_IGNORE(IRenderCanvas_predraw)
GMS_IGNORE(IRenderCanvas_dodraw)
GMS_IGNORE(IRenderCanvas_postdraw)
GMS_IGNORE(IRenderCanvas_dosync_ifneeded)
GMS_IGNORE(IRenderCanvas_update)
GMS_ANSWER(int, IRenderCanvas_is_sync_needed, false)
GMS_ANSWER(int, IRenderCanvas_shouldSkipDrawing, false)

// IRulerCanvas and IScalerCanvas: only the engine makes them. A ruler's axis comes from the
// engine's axis set-up, which is not rebuilt: no label, ratio 1, unit 0.
GMS_UPCAST(IRulerCanvas, IRenderCanvas)
GMS_DELETE(IRulerCanvas)
GMS_FIELD(IRulerCanvas, isVertical)
GMS_GETSET(IRulerCanvas, DrawCanvasRef, pane)
GMS_ANSWER(char *, IRulerCanvas_getAxisLabel, gms_strdup(""))
GMS_ANSWER(char *, IRulerCanvas_getAxisSubLabel, gms_strdup(""))
GMS_ANSWER(double, IRulerCanvas_getAxisRatio, 1)
GMS_ANSWER(int, IRulerCanvas_getAxisUnit, 0)
GMS_ACCESSORS(IRulerCanvas, getDecimalPlaces, setDecimalPlaces__SWIG_0, decimals)
GMS_EXPORT void CSharp_IRulerCanvas_setDecimalPlaces__SWIG_1(IRulerCanvas *p) { p->decimals = 0; }

GMS_UPCAST(IScalerCanvas, IRenderCanvas)
GMS_DELETE(IScalerCanvas)
GMS_FIELD(IScalerCanvas, isVertical)
GMS_PART(IScalerCanvas, visRange)
GMS_PART(IScalerCanvas, dataRange)
GMS_GET(IRenderDrawPane *, IScalerCanvas, getDrawCanvasRef, p->pane)
GMS_EXPORT void CSharp_IScalerCanvas_setDrawCanvasRef(IScalerCanvas *p, IRenderDrawPane *pane, int) { p->pane = pane; }
GMS_GETSET(IScalerCanvas, DrawCanvasWithRuler, ruler_pane)
GMS_EXPORT void CSharp_IScalerCanvas_setScaleBar(IScalerCanvas *p, const DRange *vis, const DRange *data) {
  if (gms_ref(vis) && gms_ref(data)) p->visRange = *vis, p->dataRange = *data;
}
GMS_IGNORE(IScalerCanvas_syncCanvasCore)
GMS_IGNORE(IScalerCanvas_drawCanvasCore)
GMS_ANSWER(int, IScalerCanvas_changeEyeView, false)
GMS_ANSWER(int, IScalerCanvas_doMouseDown, false)
GMS_ANSWER(int, IScalerCanvas_doMouseMove, false)
GMS_ANSWER(int, IScalerCanvas_doMouseUp, false)

// IRenderDrawPane
GMS_UPCAST(IRenderDrawPane, IRenderCanvas)
GMS_EXPORT IRenderDrawPane *CSharp_new_IRenderDrawPane(IDisplay *d) { return attach<IRenderDrawPane>(d); }
GMS_DELETE(IRenderDrawPane)
GMS_ALIAS(IRenderDrawPane_setMap, IRenderCanvas_setMap)
GMS_ALIAS(IRenderDrawPane_SetICSRect, IRenderCanvas_SetICSRect)
GMS_ALIAS(IRenderDrawPane_SetUCSRect, IRenderCanvas_SetUCSRect)
GMS_ALIAS(IRenderDrawPane_getInsideArea, IRenderCanvas_getInsideArea)
#define GMS_PANE_SIDE(f, Name) \
  GMS_GET(decltype(IRenderDrawPane::f), IRenderDrawPane, f##Ref, p->f) \
  GMS_EXPORT void CSharp_IRenderDrawPane_set##Name##Canvas(IRenderDrawPane *p, decltype(p->f) c, int) { p->f = c; }
GMS_PANE_SIDE(hruler, HRuler)
GMS_PANE_SIDE(vruler, VRuler)
GMS_PANE_SIDE(hscaler, HScaler)
GMS_PANE_SIDE(vscaler, VScaler)
GMS_GET(IDimension *, IRenderDrawPane, getRulerSize, new IDimension(p->ruler_size))
GMS_GET(IDimension *, IRenderDrawPane, getScalerSize, new IDimension(p->scaler_size))
GMS_EXPORT void CSharp_IRenderDrawPane_setRulerSize(IRenderDrawPane *p, const IDimension *s) { if (gms_ref(s)) p->ruler_size = *s; }
GMS_EXPORT void CSharp_IRenderDrawPane_setScalerSize(IRenderDrawPane *p, const IDimension *s) { if (gms_ref(s)) p->scaler_size = *s; }
GMS_GET(IAxisTickLabelList *, IRenderDrawPane, getXTickList, &p->xticks)
GMS_GET(IAxisTickLabelList *, IRenderDrawPane, getZTickList, &p->zticks)
GMS_EXPORT void CSharp_IRenderDrawPane_buildXTickList(IRenderDrawPane *p, double ratio, int places) { build_ticks(p, p->xticks, false, ratio, places); }
GMS_EXPORT void CSharp_IRenderDrawPane_buildZTickList(IRenderDrawPane *p, double ratio, int places) { build_ticks(p, p->zticks, true, ratio, places); }
GMS_EXPORT int CSharp_IRenderDrawPane_horzChangeEye(IRenderDrawPane *p, const DRange *vis, int, int) { return change_eye(p, vis, &DRect::x1, &DRect::x2); }
GMS_EXPORT int CSharp_IRenderDrawPane_vertChangeEye(IRenderDrawPane *p, const DRange *vis, int, int) { return change_eye(p, vis, &DRect::z1, &DRect::z2); }
GMS_FIELD(IRenderDrawPane, is_eye_range_changed)
GMS_IGNORE(IRenderDrawPane_ApplyScaleBar)
GMS_IGNORE(IRenderDrawPane_dosync)
GMS_IGNORE(IRenderDrawPane_dosync_ifneeded)
GMS_IGNORE(IRenderDrawPane_resync)
GMS_IGNORE(IRenderDrawPane_repaint)

// IGMRenderCanvas: the pane of a model, anomaly or plan view. Its horizontal ruler is its XY
// ruler and its vertical one its Z ruler.
GMS_UPCAST(IGMRenderCanvas, IRenderDrawPane)
GMS_DELETE(IGMRenderCanvas)
GMS_FIELD(IGMRenderCanvas, image)
GMS_FIELD(IGMRenderCanvas, renderers)
GMS_ACCESSORS(IGMRenderCanvas, imodelp, setimodel, model)
GMS_GET(IRulerCanvas *, IGMRenderCanvas, xyrulerRef, p->hruler)
GMS_GET(IRulerCanvas *, IGMRenderCanvas, zrulerRef, p->vruler)
GMS_GET(char *, IGMRenderCanvas, canvasTitle, gms_strdup(p->title.c_str()))
GMS_ALIAS(IGMRenderCanvas_SetUCSRect, IRenderCanvas_SetUCSRect)
GMS_STATIC(IGMRenderCanvas, defaultStationHalfSize, int)
GMS_STATIC(IGMRenderCanvas, defaultPointRadius, int)
GMS_STATIC(IGMRenderCanvas, defaultObservedRadius, int)
GMS_GET(double, IGMRenderCanvas, DefaultSearchRadius, CSharp_IRenderCanvas_SearchRadius(p, IGMRenderCanvas_defaultPointRadius))
GMS_EXPORT void CSharp_IGMRenderCanvas_convertPaneLocToRWCAndStatusLocZ(IGMRenderCanvas *p, const DPoint *pos, D3Point *rwc, double *zloc) {
  if (gms_ref(pos) && gms_ref(rwc)) *rwc = rwc_of(p, *pos), *zloc = ucs_of(p, *pos).z;
}
GMS_EXPORT void CSharp_IGMRenderCanvas_convertPaneLocToDisplayValues(IGMRenderCanvas *p, const DPoint *pos, D3Point *out) {
  if (!gms_ref(pos) || !gms_ref(out)) return;
  DPoint u = ucs_of(p, *pos);
  *out = {u.x, 0, u.z};
}
GMS_EXPORT D3Point *CSharp_IGMRenderCanvas_convertPaneLocToRWC(IGMRenderCanvas *p, const DPoint *pos) { return gms_ref(pos) ? new D3Point(rwc_of(p, *pos)) : nullptr; }
// Makes the vertical scale equal the horizontal one (vertical exaggeration 1), keeping the UCS
// rectangle's first corner.
GMS_EXPORT void CSharp_IGMRenderCanvas_makeMapOneToOne(IGMRenderCanvas *p) {
  NGTrans2D &m = p->map();
  double h = abs(m.ics.y2 - m.ics.y1) * m.units_per_pixel();
  m.ucs.z2 = m.ucs.z1 + (m.ucs.z2 < m.ucs.z1 ? -h : h);
}
GMS_IGNORE(IGMRenderCanvas_syncCanvasCore)
GMS_IGNORE(IGMRenderCanvas_drawCanvasCore)
GMS_IGNORE(IGMRenderCanvas_showCoordsOnStatusBar)
GMS_IGNORE(IGMRenderCanvas_trackCursorLocationAsServer__SWIG_0)
GMS_IGNORE(IGMRenderCanvas_trackCursorLocationAsServer__SWIG_1)
GMS_ANSWER(int, IGMRenderCanvas_handleCursorAndCoords__SWIG_0, false)
GMS_ANSWER(int, IGMRenderCanvas_handleCursorAndCoords__SWIG_1, false)
GMS_ANSWER(int, IGMRenderCanvas_handleCursorsOnPostMouseMove, false)
GMS_ANSWER(int, IGMRenderCanvas_hideDrawFullCrossHairCursor, false)
GMS_ANSWER(int, IGMRenderCanvas_trackDrawFullCrossHairCursor, false)
GMS_ANSWER(int, IGMRenderCanvas_showDrawFullCrossHairCursor, false)
GMS_ANSWER(int, IGMRenderCanvas_hideDrawUserCursor, false)
GMS_ANSWER(int, IGMRenderCanvas_trackDrawUserCursor, false)
GMS_ANSWER(int, IGMRenderCanvas_showDrawUserCursor, false)

// GMRenderModelBaseCanvas: moving the cut Z keeps only whether a move is under way.
GMS_UPCAST(GMRenderModelBaseCanvas, IGMRenderCanvas)
GMS_DELETE(GMRenderModelBaseCanvas)
GMS_FIELD(GMRenderModelBaseCanvas, modelmeth)
GMS_ALIAS(GMRenderModelBaseCanvas_SetUCSRect, IRenderCanvas_SetUCSRect)
GMS_GET(int, GMRenderModelBaseCanvas, isMoveCutZActive, p->moving_cut_z)
GMS_EXPORT int CSharp_GMRenderModelBaseCanvas_StartMoveCutZ(GMRenderModelBaseCanvas *p, const IPoint *pos) { return gms_ref(pos) && (p->moving_cut_z = true); }
GMS_EXPORT int CSharp_GMRenderModelBaseCanvas_DoNextoMoveCutZ(GMRenderModelBaseCanvas *p, const IPoint *pos) { return gms_ref(pos) && p->moving_cut_z; }
GMS_GET(int, GMRenderModelBaseCanvas, AbortMoveCutZ, std::exchange(p->moving_cut_z, false))
GMS_ALIAS(GMRenderModelBaseCanvas_AcceptMoveCutZ, GMRenderModelBaseCanvas_AbortMoveCutZ)
GMS_IGNORE(GMRenderModelBaseCanvas_syncCanvasCore)
GMS_IGNORE(GMRenderModelBaseCanvas_drawCanvasCore)
GMS_IGNORE(GMRenderModelBaseCanvas_dosyncHighlight)
GMS_IGNORE(GMRenderModelBaseCanvas_drawHighlight)
GMS_IGNORE(GMRenderModelBaseCanvas_resetChosen)

// GMRenderAnomBaseCanvas: the anomaly's calculation is not rebuilt.
GMS_UPCAST(GMRenderAnomBaseCanvas, IGMRenderCanvas)
GMS_DELETE(GMRenderAnomBaseCanvas)
GMS_FIELD(GMRenderAnomBaseCanvas, gmtype)
GMS_GET(int, GMRenderAnomBaseCanvas, type, p->gmtype)
GMS_ALIAS(GMRenderAnomBaseCanvas_SetUCSRect, IRenderCanvas_SetUCSRect)
GMS_ALIAS(GMRenderAnomBaseCanvas_convertPaneLocToRWCAndStatusLocZ, IGMRenderCanvas_convertPaneLocToRWCAndStatusLocZ)
GMS_IGNORE(GMRenderAnomBaseCanvas_syncCanvasCore)
GMS_IGNORE(GMRenderAnomBaseCanvas_drawCanvasCore)
GMS_IGNORE(GMRenderAnomBaseCanvas_draw_animate_autocalc_anomaly__SWIG_0)
GMS_IGNORE(GMRenderAnomBaseCanvas_draw_animate_autocalc_anomaly__SWIG_1)
GMS_ANSWER(int, GMRenderAnomBaseCanvas_start_animate_autocalc_anomaly, _EANY_General)
GMS_ANSWER(int, GMRenderAnomBaseCanvas_next_animate_autocalc_anomaly, _EANY_General)
GMS_ANSWER(int, GMRenderAnomBaseCanvas_finish_animate_autocalc_anomaly, _EANY_General)
GMS_ANSWER(int, GMRenderAnomBaseCanvas_deriveAutoViewScale, false)

// The canvases that applications make, on a display or on their own.
#define GMS_CANVAS(X, Base) \
  GMS_UPCAST(X, Base) \
  GMS_EXPORT X *CSharp_new_##X##__SWIG_0(IDisplay *d) { return attach<X>(d); } \
  GMS_NEW(X, new_##X##__SWIG_1) \
  GMS_DELETE(X) \
  GMS_ALIAS(X##_canvasTitle, IGMRenderCanvas_canvasTitle)
GMS_CANVAS(GMRenderDepthCanvas, GMRenderModelBaseCanvas)
GMS_ALIAS(GMRenderDepthCanvas_convertPaneLocToRWCAndStatusLocZ, IGMRenderCanvas_convertPaneLocToRWCAndStatusLocZ)
GMS_ALIAS(GMRenderDepthCanvas_horzChangeEye, IRenderDrawPane_horzChangeEye)
GMS_ALIAS(GMRenderDepthCanvas_vertChangeEye, IRenderDrawPane_vertChangeEye)
GMS_ANSWER(int, GMRenderDepthCanvas_handleCursorsOnPostMouseMove, false)
GMS_IGNORE(GMRenderDepthCanvas_syncCanvasCore)
GMS_IGNORE(GMRenderDepthCanvas_drawCanvasCore)
GMS_CANVAS(GMRenderTimeCanvas, GMRenderModelBaseCanvas)
GMS_ALIAS(GMRenderTimeCanvas_convertPaneLocToRWCAndStatusLocZ, IGMRenderCanvas_convertPaneLocToRWCAndStatusLocZ)
GMS_ALIAS(GMRenderTimeCanvas_horzChangeEye, IRenderDrawPane_horzChangeEye)
GMS_ANSWER(int, GMRenderTimeCanvas_handleCursorsOnPostMouseMove, false)
GMS_CANVAS(GMRenderGravCanvas, GMRenderAnomBaseCanvas)
GMS_CANVAS(GMRenderMagnCanvas, GMRenderAnomBaseCanvas)
GMS_CANVAS(GMRenderPlanViewCanvas, IGMRenderCanvas)
GMS_ALIAS(GMRenderPlanViewCanvas_SetUCSRect, IRenderCanvas_SetUCSRect)
GMS_ALIAS(GMRenderPlanViewCanvas_convertPaneLocToRWCAndStatusLocZ, IGMRenderCanvas_convertPaneLocToRWCAndStatusLocZ)
GMS_IGNORE(GMRenderPlanViewCanvas_syncCanvasCore)
GMS_IGNORE(GMRenderPlanViewCanvas_drawCanvasCore)
GMS_IGNORE(GMRenderPlanViewCanvas_dosyncHighlight)
GMS_IGNORE(GMRenderPlanViewCanvas_drawHighlight)

// The collections hold the canvases that they are given, and hand a model to each of them.
GMS_DELETE(IRenderCanvasCollection)
GMS_IGNORE(IRenderCanvasCollection_resyncAll)
GMS_IGNORE(IRenderCanvasCollection_updateAll)
GMS_UPCAST(GMRenderCanvasCollection, IRenderCanvasCollection)
GMS_NEW(GMRenderCanvasCollection, new_GMRenderCanvasCollection)
GMS_DELETE(GMRenderCanvasCollection)
#define GMS_COLLECTED(Name, f) \
  GMS_FIELD(GMRenderCanvasCollection, f) \
  GMS_ALIAS(GMRenderCanvasCollection_set##Name, GMRenderCanvasCollection_##f##_set)
GMS_COLLECTED(PlanRenderCanvas, planRenderCanvas)
GMS_COLLECTED(MagnRenderCanvas, magnRenderCanvas)
GMS_COLLECTED(GravRenderCanvas, gravRenderCanvas)
GMS_COLLECTED(DepthRenderCanvas, depthRenderCanvas)
GMS_COLLECTED(TimeRenderCanvas, timeRenderCanvas)
GMS_EXPORT void CSharp_GMRenderCanvasCollection_setimodel(GMRenderCanvasCollection *p, IGMSysModel *m) {
  for (IGMRenderCanvas *c : std::initializer_list<IGMRenderCanvas *>{p->planRenderCanvas, p->magnRenderCanvas, p->gravRenderCanvas, p->depthRenderCanvas, p->timeRenderCanvas})
    if (c) c->model = m;
}
GMS_EXPORT GMRenderModelBaseCanvas *CSharp_GMRenderCanvasCollection_getmodelrender(GMRenderCanvasCollection *p, int meth) {
  return meth == DEPTH_MODEL ? (GMRenderModelBaseCanvas *)p->depthRenderCanvas : meth == TIME_MODEL ? p->timeRenderCanvas : nullptr;
}
GMS_IGNORE(GMRenderCanvasCollection_resyncAll)
GMS_IGNORE(GMRenderCanvasCollection_updateAll)
GMS_IGNORE(GMRenderCanvasCollection_refreshCurrCoordView)
GMS_IGNORE(GMRenderCanvasCollection_setChosenHiliteSurfaces)
GMS_IGNORE(GMRenderCanvasCollection_setChosenHiliteBlock)
GMS_IGNORE(GMRenderCanvasCollection_resetChosenHilites)
GMS_ANSWER(int, GMRenderCanvasCollection_trackFullCrossHairCursor, false)
GMS_ANSWER(int, GMRenderCanvasCollection_hideFullCrossHairCursor, false)
GMS_ANSWER(int, GMRenderCanvasCollection_applyDisplayMetrics, _EANY_General)
// A copy of the current view of the model that the depth canvas shows.
GMS_EXPORT IGMView *CSharp_GMRenderCanvasCollection_ipCreateFromCurrentView(GMRenderCanvasCollection *p) {
  IGMRenderCanvas *c = p->depthRenderCanvas;
  return c && c->model ? new IGMView(c->model->view) : nullptr;
}
