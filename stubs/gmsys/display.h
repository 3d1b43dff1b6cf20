// Stand-in for the native engine: colours, brushes and the 2D transform that colour.cpp and
// canvas.cpp share.
#pragma once
#include "gmsys.h"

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

// A model window's area, with the share of its height that each panel takes, in percent.
struct GMModelWinArea {
  IRect winboxarea{};
  bool isMaximized = false;
  double planVertPercent = 0, gravVertPercent = 0, magnVertPercent = 0, depthVertPercent = 0, timeVertPercent = 0;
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
