// Stand-in for the native engine: colours and brushes with their packings, string forms and
// colour models, the 2D transform (NGTrans2D), the window layout records and the popup selection
// boxes. Drawing and native popups are not rebuilt.
#include "display.h"
#include <cmath>
#include <sstream>

GMS_EXPORT int CSharp_COLOUR_RED_SHIFT_get();
GMS_EXPORT int CSharp_COLOUR_GREEN_SHIFT_get();
GMS_EXPORT int CSharp_COLOUR_BLUE_SHIFT_get();
GMS_EXPORT int CSharp_COLOUR_ALPHA_SHIFT_get();

namespace {

enum { RGBHEX_INTERNAL, RGBHEX_PRGB_EXTERNAL };  // as RGBHexType numbers them

std::string str(const char *s) { return s ? s : ""; }

NGColor rgb(unsigned r, unsigned g, unsigned b, unsigned pal = 0, const char *name = nullptr) {
  return {(unsigned char)r, (unsigned char)g, (unsigned char)b, (unsigned char)pal, str(name)};
}

// A packed colour holds red, green, blue and pal at the COLOUR_*_SHIFT bits (0xPPBBGGRR);
// RGBHEX_PRGB_EXTERNAL exchanges red and blue (0xPPRRGGBB).
constexpr unsigned char NGColor::*channels[] = {&NGColor::red, &NGColor::green, &NGColor::blue, &NGColor::pal};
std::vector<int> shifts(int cty) {
  std::vector<int> s = {CSharp_COLOUR_RED_SHIFT_get(), CSharp_COLOUR_GREEN_SHIFT_get(), CSharp_COLOUR_BLUE_SHIFT_get(), CSharp_COLOUR_ALPHA_SHIFT_get()};
  if (cty == RGBHEX_PRGB_EXTERNAL) std::swap(s[0], s[2]);
  return s;
}
unsigned pack(const NGColor &c, int cty = RGBHEX_INTERNAL) {
  unsigned v = 0;
  std::vector<int> s = shifts(cty);
  for (int i = 0; i < 4; i++) v |= unsigned(c.*channels[i]) << s[i];
  return v;
}
NGColor unpack(unsigned v, int cty = RGBHEX_INTERNAL, const char *name = nullptr) {
  NGColor c{.name = str(name)};
  std::vector<int> s = shifts(cty);
  for (int i = 0; i < 4; i++) c.*channels[i] = v >> s[i];
  return c;
}

// A colour's string form is its packed value in hex: "#" before the RGB packing, "0x" before the
// BGR one. A brush adds its pattern, an effect its back mode and back colour, each after a space.
const char *prefix(int cty) { return cty == RGBHEX_PRGB_EXTERNAL ? "#" : "0x"; }
std::string text(const NGColor &c, int cty) {
  char s[16];
  snprintf(s, sizeof s, "%s%08X", prefix(cty), pack(c, cty));
  return s;
}
std::string text(const NGBrushDesc &b, int cty) { return text(b.color, cty) + ' ' + std::to_string(b.pattern); }
std::string text(const NGBrushEffectDesc &e, int cty) {
  return text((const NGBrushDesc &)e, cty) + ' ' + std::to_string(e.backmode) + ' ' + text(e.backcolor, cty);
}
bool read(std::istream &in, NGColor &c) {
  std::string t;
  if (!(in >> t)) return false;
  for (int cty : {RGBHEX_INTERNAL, RGBHEX_PRGB_EXTERNAL}) {
    std::string p = prefix(cty), hex = t.substr(std::min(p.size(), t.size()));
    if (t.starts_with(p) && !hex.empty() && hex.size() <= 8 && hex.find_first_not_of("0123456789abcdefABCDEF") == std::string::npos)
      return c = unpack(std::stoul(hex, nullptr, 16), cty, c.name.c_str()), true;
  }
  return false;
}
bool read(std::istream &in, NGBrushDesc &b) { return read(in, b.color) && in >> b.pattern; }
bool read(std::istream &in, NGBrushEffectDesc &e) { return read(in, (NGBrushDesc &)e) && in >> e.backmode && read(in, e.backcolor); }
// A string that does not parse leaves the object as it was.
template <class X> void parse(X *p, const char *s) {
  std::istringstream in(str(s));
  X x = *p;
  if (read(in, x) && (in >> std::ws).eof()) *p = x;
}

// HSV and HLS: hue in degrees, the other values from 0 to 1.
double wrap(double x, double n) { return x - n * floor(x / n); }
void set_rgb(NGColor *c, double r, double g, double b) {
  double v[] = {r, g, b};
  for (int i = 0; i < 3; i++) c->*channels[i] = lround(255 * std::clamp(v[i], 0.0, 1.0));
}
// The largest and smallest channel, from 0 to 1, and the hue.
struct Hue { double max, min, hue; };
Hue hue(const NGColor *c) {
  double r = c->red / 255.0, g = c->green / 255.0, b = c->blue / 255.0, mx = std::max({r, g, b}), mn = std::min({r, g, b}), d = mx - mn;
  return {mx, mn, 60 * (d == 0 ? 0 : mx == r ? wrap((g - b) / d, 6) : mx == g ? (b - r) / d + 2 : (r - g) / d + 4)};
}

// The 16 colours: bits 0 to 2 are blue, green and red at 0xAA, bit 3 adds 0x55 to each; colour 6
// has green 0x55.
NGColor color16(unsigned i) {
  auto ch = [i](int bit) { return 0xAA * (i >> bit & 1) + 0x55 * (i >> 3 & 1); };
  return rgb(ch(2), i == 6 ? 0x55 : ch(1), ch(0));
}
// The nearest of the 16 colours.
unsigned to_color16(const NGColor *c) {
  unsigned best = 0;
  auto dist = [c](const NGColor &o) { return std::pow(c->red - o.red, 2) + std::pow(c->green - o.green, 2) + std::pow(c->blue - o.blue, 2); };
  for (unsigned i = 1; i < 16; i++)
    if (dist(color16(i)) < dist(color16(best))) best = i;
  return best;
}

// KCMY packs 0xKKCCMMYY: black is 255 less the largest channel, and each ink what its channel
// lacks of the largest.
unsigned to_kcmy(const NGColor *c) {
  int mx = std::max({c->red, c->green, c->blue});
  return (255u - mx) << 24 | unsigned(mx - c->red) << 16 | unsigned(mx - c->green) << 8 | unsigned(mx - c->blue);
}
void from_kcmy(NGColor *p, int k, int c, int m, int y) {
  auto ch = [k](int ink) { return std::clamp(255 - k - ink, 0, 255); };
  p->red = ch(c), p->green = ch(m), p->blue = ch(y);
}

// The value of v along one axis from the range a1..a2 mapped onto b1..b2.
double along(double v, double a1, double a2, double b1, double b2) { return b1 + (v - a1) * gms_ratio(b2 - b1, a2 - a1); }

IRect map(const NGTrans2D &t, const DRect &r) {
  IPoint a = t.to_ics(r.x1, r.z1), b = t.to_ics(r.x2, r.z2);
  return {a.x, a.y, b.x, b.y};
}
DRect map(const NGTrans2D &t, const IRect &r) {
  DPoint a = t.to_ucs(r.x1, r.y1), b = t.to_ucs(r.x2, r.y2);
  return {a.x, a.z, b.x, b.z};
}
IPoint map(const NGTrans2D &t, const DPoint &p) { return t.to_ics(p.x, p.z); }
DPoint map(const NGTrans2D &t, const IPoint &p) { return t.to_ucs(p.x, p.y); }
template <class F> auto *mapped(NGTrans2D *t, const F *from) { return gms_ref(from) ? new auto(map(*t, *from)) : nullptr; }
template <class F, class T> void map_into(NGTrans2D *t, const F *from, T *to) {
  if (gms_ref(from) && gms_ref(to)) *to = map(*t, *from);
}

}  // namespace

// NGColor
GMS_NEW(NGColor, new_NGColor__SWIG_0)
GMS_EXPORT NGColor *CSharp_new_NGColor__SWIG_1(unsigned r, unsigned g, unsigned b, const char *name) { return new NGColor(rgb(r, g, b, 0, name)); }
GMS_EXPORT NGColor *CSharp_new_NGColor__SWIG_2(unsigned r, unsigned g, unsigned b) { return new NGColor(rgb(r, g, b)); }
GMS_EXPORT NGColor *CSharp_new_NGColor__SWIG_3(const NGColor *c, const char *name) { return gms_ref(c) ? new NGColor(rgb(c->red, c->green, c->blue, c->pal, name)) : nullptr; }
GMS_COPY(NGColor, new_NGColor__SWIG_4)
GMS_EXPORT NGColor *CSharp_new_NGColor__SWIG_5(unsigned v, const char *name) { return new NGColor(unpack(v, RGBHEX_INTERNAL, name)); }
GMS_EXPORT NGColor *CSharp_new_NGColor__SWIG_6(unsigned v) { return new NGColor(unpack(v)); }
GMS_DELETE(NGColor)
GMS_FIELD(NGColor, red)
GMS_FIELD(NGColor, green)
GMS_FIELD(NGColor, blue)
GMS_GET(unsigned, NGColor, id, pack(*p))
GMS_EXPORT void CSharp_NGColor_set_color__SWIG_0(NGColor *p, unsigned r, unsigned g, unsigned b, unsigned pal, const char *name) { *p = rgb(r, g, b, pal, name); }
GMS_EXPORT void CSharp_NGColor_set_color__SWIG_1(NGColor *p, unsigned r, unsigned g, unsigned b, unsigned pal) { *p = rgb(r, g, b, pal); }
GMS_EXPORT void CSharp_NGColor_set_color__SWIG_2(NGColor *p, unsigned r, unsigned g, unsigned b) { *p = rgb(r, g, b); }
GMS_ACCESSORS(NGColor, name, set_name, name)
// "#RRGGBB"
GMS_GET(char *, NGColor, hexname, gms_strdup(text(*p, RGBHEX_PRGB_EXTERNAL).erase(1, 2).c_str()))
GMS_EXPORT int CSharp_NGColor_equ(NGColor *p, const NGColor *c) { return gms_ref(c) && pack(*p) == pack(*c); }
GMS_EXPORT void CSharp_NGColor_invert_color(NGColor *p) { p->red = ~p->red, p->green = ~p->green, p->blue = ~p->blue; }
GMS_GET(unsigned, NGColor, to_kcmy, to_kcmy(p))
GMS_EXPORT void CSharp_NGColor_from_kcmy__SWIG_0(NGColor *p, int k, int c, int m, int y) { from_kcmy(p, k, c, m, y); }
GMS_EXPORT void CSharp_NGColor_from_kcmy__SWIG_1(NGColor *p, unsigned v) { from_kcmy(p, v >> 24, v >> 16 & 255, v >> 8 & 255, v & 255); }
GMS_EXPORT void CSharp_NGColor_from_HSV(NGColor *p, double h, double s, double v) {
  auto f = [&](double n) { double k = wrap(n + h / 60, 6); return v - v * s * std::clamp(std::min(k, 4 - k), 0.0, 1.0); };
  set_rgb(p, f(5), f(3), f(1));
}
GMS_EXPORT void CSharp_NGColor_to_HSV(NGColor *p, double *h, double *s, double *v) {
  Hue c = hue(p);
  *h = c.hue, *s = gms_ratio(c.max - c.min, c.max), *v = c.max;
}
GMS_EXPORT void CSharp_NGColor_from_HLS(NGColor *p, double h, double l, double s) {
  double a = s * std::min(l, 1 - l);
  auto f = [&](double n) { double k = wrap(n + h / 30, 12); return l - a * std::clamp(std::min(k - 3, 9 - k), -1.0, 1.0); };
  set_rgb(p, f(0), f(8), f(4));
}
GMS_EXPORT void CSharp_NGColor_to_HLS(NGColor *p, double *h, double *l, double *s) {
  Hue c = hue(p);
  *h = c.hue, *l = (c.max + c.min) / 2, *s = gms_ratio(c.max - c.min, 1 - fabs(c.max + c.min - 1));
}
GMS_GET(unsigned, NGColor, to_color16, to_color16(p))
GMS_EXPORT void CSharp_NGColor_from_color16(NGColor *p, unsigned i) { *p = color16(i); }

#define GMS_STRING_FORM(X) \
  GMS_EXPORT char *CSharp_##X##_to_str__SWIG_0(X *p, int cty) { return gms_strdup(text(*p, cty).c_str()); } \
  GMS_EXPORT char *CSharp_##X##_to_str__SWIG_1(X *p) { return CSharp_##X##_to_str__SWIG_0(p, RGBHEX_INTERNAL); } \
  GMS_EXPORT void CSharp_##X##_from_str(X *p, const char *s) { parse(p, s); }
GMS_STRING_FORM(NGColor)

// NGBrushDesc: every pattern fills (PatternType names none that would not).
GMS_NEW(NGBrushDesc, new_NGBrushDesc__SWIG_0)
GMS_EXPORT NGBrushDesc *CSharp_new_NGBrushDesc__SWIG_1(const NGColor *c, int pattern) { return gms_ref(c) ? new NGBrushDesc{*c, pattern} : nullptr; }
GMS_EXPORT NGBrushDesc *CSharp_new_NGBrushDesc__SWIG_2(const NGColor *c) { return CSharp_new_NGBrushDesc__SWIG_1(c, 0); }
GMS_COPY(NGBrushDesc, new_NGBrushDesc__SWIG_3)
GMS_EXPORT NGBrushDesc *CSharp_new_NGBrushDesc__SWIG_4(const char *s) { NGBrushDesc *b = new NGBrushDesc(); return parse(b, s), b; }
GMS_DELETE(NGBrushDesc)
GMS_PART(NGBrushDesc, color)
GMS_FIELD(NGBrushDesc, pattern)
GMS_GET(int, NGBrushDesc, pat, p->pattern)
GMS_GET(unsigned char, NGBrushDesc, red, p->color.red)
GMS_GET(unsigned char, NGBrushDesc, green, p->color.green)
GMS_GET(unsigned char, NGBrushDesc, blue, p->color.blue)
GMS_GET(unsigned, NGBrushDesc, to_kcmy, to_kcmy(&p->color))
GMS_GET(unsigned char, NGBrushDesc, to_color16, to_color16(&p->color))
GMS_ANSWER(int, NGBrushDesc_fillable, true)
GMS_STRING_FORM(NGBrushDesc)

// NGBrushEffectDesc
GMS_NEW(NGBrushEffectDesc, new_NGBrushEffectDesc__SWIG_0)
GMS_EXPORT NGBrushEffectDesc *CSharp_new_NGBrushEffectDesc__SWIG_1(const NGBrushDesc *b, int mode, const NGColor *back) {
  return gms_ref(b) && gms_ref(back) ? new NGBrushEffectDesc{*b, mode, *back} : nullptr;
}
GMS_EXPORT NGBrushEffectDesc *CSharp_new_NGBrushEffectDesc__SWIG_2(const NGBrushDesc *b, int mode) { return gms_ref(b) ? new NGBrushEffectDesc{*b, mode, NGColor()} : nullptr; }
GMS_EXPORT NGBrushEffectDesc *CSharp_new_NGBrushEffectDesc__SWIG_3(const NGBrushDesc *b) { return CSharp_new_NGBrushEffectDesc__SWIG_2(b, 0); }
GMS_EXPORT NGBrushEffectDesc *CSharp_new_NGBrushEffectDesc__SWIG_4(const char *s) { NGBrushEffectDesc *e = new NGBrushEffectDesc(); return parse(e, s), e; }
GMS_COPY(NGBrushEffectDesc, new_NGBrushEffectDesc__SWIG_5)
GMS_DELETE(NGBrushEffectDesc)
GMS_UPCAST(NGBrushEffectDesc, NGBrushDesc)
GMS_FIELD(NGBrushEffectDesc, backmode)
GMS_PART(NGBrushEffectDesc, backcolor)
GMS_STRING_FORM(NGBrushEffectDesc)

// Drawing a brush draws nothing; a fill string that is null raises ArgumentNullException.
GMS_IGNORE(drawBrushEffect__SWIG_0)
GMS_IGNORE(drawBrushEffect__SWIG_1)
GMS_EXPORT void CSharp_drawBrushEffect__SWIG_2(void *, const IRect *, const char *fill, int) { Cross<std::string>::ok(fill); }

// NGTrans2D
IPoint NGTrans2D::to_ics(double x, double z) const {
  return {(int)lround(along(x, ucs.x1, ucs.x2, ics.x1, ics.x2)), (int)lround(along(z, ucs.z1, ucs.z2, ics.y1, ics.y2))};
}
DPoint NGTrans2D::to_ucs(double x, double y) const { return {along(x, ics.x1, ics.x2, ucs.x1, ucs.x2), along(y, ics.y1, ics.y2, ucs.z1, ucs.z2)}; }
double NGTrans2D::units_per_pixel() const { return gms_ratio(fabs(ucs.x2 - ucs.x1), abs(ics.x2 - ics.x1)); }
// Pixels per unit down over pixels per unit across.
double NGTrans2D::vexag() const { return gms_ratio(abs(ics.y2 - ics.y1) * units_per_pixel(), fabs(ucs.z2 - ucs.z1)); }

GMS_NEW(NGTrans2D, new_NGTrans2D__SWIG_0)
GMS_EXPORT NGTrans2D *CSharp_new_NGTrans2D__SWIG_1(const NGTrans2D *from) { return from ? new NGTrans2D(*from) : new NGTrans2D(); }
GMS_EXPORT NGTrans2D *CSharp_new_NGTrans2D__SWIG_2(const IRect *i, const DRect *u, const DRect *d) {
  return gms_ref(i) && gms_ref(u) && gms_ref(d) ? new NGTrans2D{*i, *u, *d} : nullptr;
}
GMS_DELETE(NGTrans2D)
GMS_PART(NGTrans2D, ics)
GMS_PART(NGTrans2D, ucs)
GMS_PART(NGTrans2D, dcs)
GMS_GET(IRect *, NGTrans2D, getICSRect, &p->ics)
GMS_GET(DRect *, NGTrans2D, getUCSRect, &p->ucs)
GMS_GET(DRect *, NGTrans2D, getDCSRect, &p->dcs)
GMS_EXPORT void CSharp_NGTrans2D_SetICSRect(NGTrans2D *p, const IRect *r) { if (gms_ref(r)) p->ics = *r; }
GMS_EXPORT void CSharp_NGTrans2D_SetUCSRect(NGTrans2D *p, const DRect *us, const DRect *ds) { if (gms_ref(us) && gms_ref(ds)) p->ucs = *us, p->dcs = *ds; }
GMS_EXPORT void CSharp_NGTrans2D_setMap(NGTrans2D *p, const NGTrans2D *m) { if (m) *p = *m; }
GMS_EXPORT IPoint *CSharp_NGTrans2D_UCStoICS__SWIG_0(NGTrans2D *t, const DPoint *from) { return mapped(t, from); }
GMS_EXPORT IRect *CSharp_NGTrans2D_UCStoICS__SWIG_1(NGTrans2D *t, const DRect *from) { return mapped(t, from); }
GMS_EXPORT void CSharp_NGTrans2D_UCStoICS__SWIG_2(NGTrans2D *t, const DPoint *from, IPoint *to) { map_into(t, from, to); }
GMS_EXPORT void CSharp_NGTrans2D_UCStoICS__SWIG_3(NGTrans2D *t, const DRect *from, IRect *to) { map_into(t, from, to); }
GMS_EXPORT DPoint *CSharp_NGTrans2D_ICStoUCS__SWIG_0(NGTrans2D *t, const IPoint *from) { return mapped(t, from); }
GMS_EXPORT DRect *CSharp_NGTrans2D_ICStoUCS__SWIG_1(NGTrans2D *t, const IRect *from) { return mapped(t, from); }
GMS_EXPORT void CSharp_NGTrans2D_ICStoUCS__SWIG_2(NGTrans2D *t, const IPoint *from, DPoint *to) { map_into(t, from, to); }
GMS_EXPORT void CSharp_NGTrans2D_ICStoUCS__SWIG_3(NGTrans2D *t, const IRect *from, DRect *to) { map_into(t, from, to); }
GMS_GET(double, NGTrans2D, compute_vexag, p->vexag())
GMS_ALIAS(NGTrans2D_get_vexag, NGTrans2D_compute_vexag)
GMS_GET(IPoint *, NGTrans2D, ICSDim, &(p->icsdim = {abs(p->ics.x2 - p->ics.x1), abs(p->ics.y2 - p->ics.y1)}))
GMS_GET(DPoint *, NGTrans2D, UCSDim, &(p->ucsdim = {fabs(p->ucs.x2 - p->ucs.x1), fabs(p->ucs.z2 - p->ucs.z1)}))
GMS_GET(DPoint *, NGTrans2D, DCSDim, &(p->dcsdim = {fabs(p->dcs.x2 - p->dcs.x1), fabs(p->dcs.z2 - p->dcs.z1)}))
// Without native windows a position stays where it is.
GMS_EXPORT IPoint *CSharp_NGTrans2D_translateWindowPos(const IPoint *pos, void *, void *) { return gms_ref(pos) ? new IPoint(*pos) : nullptr; }

// The window layout: the main window's area, and a model window's area with the share of its
// height that each panel takes, in percent.
struct GMMainWinArea {
  IRect winarea{};
  bool main_maximized = false, child_maximized = false;
};
GMS_NEW(GMMainWinArea, new_GMMainWinArea__SWIG_0)
GMS_EXPORT GMMainWinArea *CSharp_new_GMMainWinArea__SWIG_1(int x1, int y1, int x2, int y2) { return new GMMainWinArea{{x1, y1, x2, y2}}; }
GMS_DELETE(GMMainWinArea)
GMS_PART(GMMainWinArea, winarea)
GMS_FIELD(GMMainWinArea, main_maximized)
GMS_FIELD(GMMainWinArea, child_maximized)
GMS_EXPORT GMMainWinArea *CSharp_getMainWinArea() {
  static GMMainWinArea main_area;
  return &main_area;
}

// The panels, the time panel last.
constexpr double GMModelWinArea::*panels[] = {&GMModelWinArea::planVertPercent, &GMModelWinArea::gravVertPercent,
    &GMModelWinArea::magnVertPercent, &GMModelWinArea::depthVertPercent, &GMModelWinArea::timeVertPercent};
GMS_NEW(GMModelWinArea, new_GMModelWinArea)
GMS_DELETE(GMModelWinArea)
GMS_PART(GMModelWinArea, winboxarea)
GMS_FIELD(GMModelWinArea, isMaximized)
GMS_FIELD(GMModelWinArea, planVertPercent)
GMS_FIELD(GMModelWinArea, gravVertPercent)
GMS_FIELD(GMModelWinArea, magnVertPercent)
GMS_FIELD(GMModelWinArea, depthVertPercent)
GMS_FIELD(GMModelWinArea, timeVertPercent)
GMS_EXPORT void CSharp_GMModelWinArea_clear(GMModelWinArea *p) { *p = GMModelWinArea(); }
// By default each panel shown takes an equal share; the time panel only with the time model.
GMS_EXPORT void CSharp_GMModelWinArea_set_to_default_vareas(GMModelWinArea *p, int time) {
  for (int i = 0; i < 5; i++) p->*panels[i] = i < 4 || time ? 100.0 / (4 + bool(time)) : 0;
}
// Drops the time panel without the time model and scales the shares to a total of 100; with no
// share left, the defaults.
GMS_EXPORT void CSharp_GMModelWinArea_adjust_vareas_as_neccessary(GMModelWinArea *p, int time) {
  double total = 0;
  if (!time) p->timeVertPercent = 0;
  for (auto s : panels) total += p->*s;
  if (total <= 0) return CSharp_GMModelWinArea_set_to_default_vareas(p, time);
  for (auto s : panels) p->*s *= 100 / total;
}

// The popup selection boxes keep their state; the native popup is not shown, and the work of
// their mouse actions and commands is not rebuilt. A box is in progress while shown.
struct GMRenderCanvasCollection;
struct IGMSysModel;
struct GMExclusivePopupSelBox {
  GMRenderCanvasCollection *renderers;
  IGMSysModel *model;
  int modelmeth, selboxtype = 0, pt_type = 0;
  bool shown = false;
  DPoint backdrop_point{};
};
GMS_EXPORT GMExclusivePopupSelBox *CSharp_new_GMExclusivePopupSelBox(GMRenderCanvasCollection *r, IGMSysModel *m, int meth) { return new GMExclusivePopupSelBox{r, m, meth}; }
GMS_DELETE(GMExclusivePopupSelBox)
GMS_FIELD(GMExclusivePopupSelBox, selboxtype)
GMS_FIELD(GMExclusivePopupSelBox, modelmeth)
GMS_FIELD(GMExclusivePopupSelBox, pt_type)
GMS_GET(int, GMExclusivePopupSelBox, getExclSelBoxType, p->selboxtype)
GMS_GET(int, GMExclusivePopupSelBox, TypeOfBackdropRegisteration, p->pt_type)
GMS_GET(int, GMExclusivePopupSelBox, isInProgress, p->shown)
GMS_ANSWER(int, GMExclusivePopupSelBox_isImpSurfProgress, false)
GMS_ANSWER(int, GMExclusivePopupSelBox_isNamedHorizProgress, false)
GMS_EXPORT void CSharp_GMExclusivePopupSelBox_setimodel(GMExclusivePopupSelBox *p, IGMSysModel *m) { p->model = m; }
GMS_EXPORT void CSharp_GMExclusivePopupSelBox_setBackdropRegPoint(GMExclusivePopupSelBox *p, const DPoint *w) { if (w) p->backdrop_point = *w; }
GMS_EXPORT void CSharp_GMExclusivePopupSelBox_ShowOrHide__SWIG_0(GMExclusivePopupSelBox *p, int type, int meth, int pt, int show) {
  p->selboxtype = type, p->modelmeth = meth, p->pt_type = pt, p->shown = show;
}
GMS_EXPORT void CSharp_GMExclusivePopupSelBox_ShowOrHide__SWIG_1(GMExclusivePopupSelBox *p, int show) { p->shown = show; }
GMS_IGNORE(GMExclusivePopupSelBox_refresh)
GMS_ANSWER(int, GMExclusivePopupSelBox_performRegisterBackdropPoint, _EANY_General)
GMS_ANSWER(int, GMExclusivePopupSelBox_doMouseStart, _EANY_General)
GMS_ANSWER(int, GMExclusivePopupSelBox_doMouseMove, _EANY_General)
GMS_ANSWER(int, GMExclusivePopupSelBox_doMouseRelease, _EANY_General)
GMS_ANSWER(int, GMExclusivePopupSelBox_extendToInfinity, _EANY_General)
GMS_ANSWER(int, GMExclusivePopupSelBox_extendToNextSurf, _EANY_General)
GMS_ANSWER(int, GMExclusivePopupSelBox_applyAndStretchImage, _EANY_General)

struct GMInvertPopupSelBox {
  bool shown = false;
  int item = 0;
};
GMS_EXPORT GMInvertPopupSelBox *CSharp_new_GMInvertPopupSelBox(void *) { return new GMInvertPopupSelBox(); }
GMS_DELETE(GMInvertPopupSelBox)
GMS_EXPORT void CSharp_GMInvertPopupSelBox_ShowOrHide(GMInvertPopupSelBox *p, int show) { p->shown = show; }
GMS_GET(int, GMInvertPopupSelBox, isInProgress, p->shown)
GMS_IGNORE(GMInvertPopupSelBox_refresh)
GMS_GETSET(GMInvertPopupSelBox, ItemSelected, item)
