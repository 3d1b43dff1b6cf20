// Stand-in for the native engine: colours, brushes and the 2D transform that colour.cpp and
// canvas.cpp share, with the macros that both use.
#pragma once
#include "gmsys.h"

// A byte crosses as itself; so does a pointer, which hands out an object that its holder does
// not own (a canvas's model, a collection's canvases).
template <> struct Cross<unsigned char> : NumberCross<unsigned char> {};
template <class T> struct Cross<T *> : NumberCross<T *> {};

// A getter X_name that answers expr of the object p.
#define GMS_GET(T, X, name, expr) GMS_EXPORT T CSharp_##X##_##name(X *p) { return expr; }
// X_SWIGUpcast: a derived object is its base at the same address.
#define GMS_UPCAST(X, Base) GMS_EXPORT Base *CSharp_##X##_SWIGUpcast(X *p) { return p; }
// An entry point that does what target does, for a derived class or a second name of one value.
#define GMS_ALIAS(name, target) GMS_EXPORT decltype(CSharp_##target) CSharp_##name __attribute__((alias("CSharp_" #target)));

// a / b; 0 where b is 0 (an empty rectangle).
inline double gms_ratio(double a, double b) { return b ? a / b : 0; }

// A colour: its channels and the byte that packs above them (pal), and a name.
struct NGColor {
  unsigned char red = 0, green = 0, blue = 0, pal = 0;
  std::string name;
};

struct NGBrushDesc {
  NGColor color;
  int pattern = 0;
};

struct NGBrushEffectDesc : NGBrushDesc {
  int backmode = 0;
  NGColor backcolor;
};

// Maps between a window's pixel rectangle (ICS) and the user rectangle (UCS) that it shows, corner
// to corner along each axis; DCS is the whole data rectangle. The Dim members are the rectangles'
// sizes as ICSDim, UCSDim and DCSDim last gave them.
struct NGTrans2D {
  IRect ics{};
  DRect ucs{}, dcs{};
  IPoint icsdim{};
  DPoint ucsdim{}, dcsdim{};
  // Along an empty axis of the source every point maps to the target's first corner.
  IPoint to_ics(double x, double z) const;
  DPoint to_ucs(double x, double y) const;
  double units_per_pixel() const;  // along x
  double vexag() const;
};

GMS_EXPORT void CSharp_NGTrans2D_setMap(NGTrans2D *p, const NGTrans2D *m);
GMS_EXPORT void CSharp_NGTrans2D_SetICSRect(NGTrans2D *p, const IRect *r);
GMS_EXPORT void CSharp_NGTrans2D_SetUCSRect(NGTrans2D *p, const DRect *us, const DRect *ds);
