// Stand-in for the native engine: points, rectangles, ranges, pairs and sizes, the number, string,
// point and polyline lists, and gmsys's geometry helpers over them.
#include "gmsys.h"

GMS_NEW(any, new_any)
GMS_DELETE(any)

GMS_NEW(DPoint, new_DPoint)
GMS_DELETE(DPoint)
GMS_FIELD(DPoint, x)
GMS_FIELD(DPoint, z)

GMS_NEW(IPoint, new_IPoint)
GMS_DELETE(IPoint)
GMS_FIELD(IPoint, x)
GMS_FIELD(IPoint, y)

GMS_NEW(D3Point, new_D3Point__SWIG_0)
GMS_EXPORT D3Point *CSharp_new_D3Point__SWIG_1(double x, double y, double z) { return new D3Point{x, y, z}; }
GMS_COPY(D3Point, new_D3Point__SWIG_2)
GMS_DELETE(D3Point)
GMS_FIELD(D3Point, x)
GMS_FIELD(D3Point, y)
GMS_FIELD(D3Point, z)

GMS_NEW(DRect, new_DRect)
GMS_DELETE(DRect)
GMS_FIELD(DRect, x1)
GMS_FIELD(DRect, z1)
GMS_FIELD(DRect, x2)
GMS_FIELD(DRect, z2)

GMS_NEW(IRect, new_IRect)
GMS_DELETE(IRect)
GMS_FIELD(IRect, x1)
GMS_FIELD(IRect, y1)
GMS_FIELD(IRect, x2)
GMS_FIELD(IRect, y2)

GMS_NEW(DRange, new_DRange)
GMS_DELETE(DRange)
GMS_FIELD(DRange, min)
GMS_FIELD(DRange, max)

GMS_NEW(IPair, new_IPair)
GMS_DELETE(IPair)
GMS_FIELD(IPair, first)
GMS_FIELD(IPair, second)

GMS_NEW(DPair, new_DPair)
GMS_DELETE(DPair)
GMS_FIELD(DPair, first)
GMS_FIELD(DPair, second)

GMS_NEW(IDimension, new_IDimension__SWIG_0)
GMS_EXPORT IDimension *CSharp_new_IDimension__SWIG_1(int w, int h) { return new IDimension{w, h}; }
GMS_COPY(IDimension, new_IDimension__SWIG_2)
GMS_DELETE(IDimension)
GMS_FIELD(IDimension, width)
GMS_FIELD(IDimension, height)

GMS_NEW(DDimension, new_DDimension__SWIG_0)
GMS_EXPORT DDimension *CSharp_new_DDimension__SWIG_1(double w, double h) { return new DDimension{w, h}; }
GMS_COPY(DDimension, new_DDimension__SWIG_2)
GMS_DELETE(DDimension)
GMS_FIELD(DDimension, width)
GMS_FIELD(DDimension, height)

GMS_NEW(SPIndex, new_SPIndex__SWIG_0)
GMS_COPY(SPIndex, new_SPIndex__SWIG_1)
GMS_EXPORT SPIndex *CSharp_new_SPIndex__SWIG_2(int s, int p) { return new SPIndex{s, p}; }
GMS_DELETE(SPIndex)
GMS_FIELD(SPIndex, sid)
GMS_FIELD(SPIndex, pid)

GMS_NEW(IAxisTickLabel, new_IAxisTickLabel)
GMS_DELETE(IAxisTickLabel)
GMS_PART(IAxisTickLabel, tickpos)
GMS_FIELD(IAxisTickLabel, ticklabel)
GMS_FIELD(IAxisTickLabel, tickval)

GMS_VECTOR(DoubleList)
GMS_VECTOR_SEARCH(DoubleList)
GMS_VECTOR(StringArray)
GMS_VECTOR_SEARCH(StringArray)
GMS_VECTOR(D3PointList)
GMS_LIST(IntegerList)
GMS_NEW(IntegerList, new_IntegerList)
GMS_LIST(DPointList)
GMS_NEW(DPointList, new_DPointList)
GMS_PTR_ARRAY(D3PolylineList)
GMS_NEW(D3PolylineList, new_D3PolylineList)
GMS_PTR_ARRAY(IAxisTickLabelList)
GMS_DELETE(ISBRCtrlDataList)
GMS_EXPORT void CSharp_ISBRCtrlDataList_clearall(ISBRCtrlDataList *l) { l->v.clear(), l->changed(); }

namespace {

// A rectangle or a point as its low and high edge along x and along its second axis (z or y),
// whichever corner holds which.
template <class V> struct Box { V lo[2], hi[2]; };
Box<double> box(const DRect &r) { return {{std::min(r.x1, r.x2), std::min(r.z1, r.z2)}, {std::max(r.x1, r.x2), std::max(r.z1, r.z2)}}; }
Box<int> box(const IRect &r) { return {{std::min(r.x1, r.x2), std::min(r.y1, r.y2)}, {std::max(r.x1, r.x2), std::max(r.y1, r.y2)}}; }
Box<double> box(const DPoint &p) { return {{p.x, p.z}, {p.x, p.z}}; }
Box<int> box(const IPoint &p) { return {{p.x, p.y}, {p.x, p.y}}; }
void put(DRect &r, const Box<double> &b) { r = {b.lo[0], b.lo[1], b.hi[0], b.hi[1]}; }
void put(IRect &r, const Box<int> &b) { r = {b.lo[0], b.lo[1], b.hi[0], b.hi[1]}; }

// Whether b lies in a, edges included.
template <class A, class B> bool contains(const A *a, const B *b) {
  if (!gms_ref(a) || !gms_ref(b)) return false;
  auto p = box(*a), q = box(*b);
  for (int k = 0; k < 2; k++)
    if (q.lo[k] < p.lo[k] || q.hi[k] > p.hi[k]) return false;
  return true;
}

// Writes the overlap of a and b, edges included, into out; false, leaving out as it was, when
// they do not overlap.
template <class R> bool intersect(const R *a, const R *b, R *out) {
  if (!gms_ref(a) || !gms_ref(b) || !gms_ref(out)) return false;
  auto p = box(*a), q = box(*b);
  for (int k = 0; k < 2; k++) {
    p.lo[k] = std::max(p.lo[k], q.lo[k]), p.hi[k] = std::min(p.hi[k], q.hi[k]);
    if (p.lo[k] > p.hi[k]) return false;
  }
  put(*out, p);
  return true;
}

template <class T> bool equal(const T *a, const T *b) { return gms_ref(a) && gms_ref(b) && *a == *b; }

// The coordinates of a point, in the order of the arrays that hold them.
constexpr double DPoint::*xz[] = {&DPoint::x, &DPoint::z};
constexpr double D3Point::*xyz[] = {&D3Point::x, &D3Point::y, &D3Point::z};

// Copies the first n points into one array per coordinate; false when the list holds fewer.
template <class P, int N> bool to_arrays(const GmsList<P> *l, int n, double P::*const (&c)[N], double *const *a) {
  if (!gms_ref(l) || n < 0 || n > (int)l->v.size()) return false;
  for (int i = 0; i < n; i++)
    for (int k = 0; k < N; k++) a[k][i] = l->v[i].*c[k];
  return true;
}

// Replaces the list's points with n points read from one array per coordinate.
template <class P, int N> bool from_arrays(int n, double *const *a, double P::*const (&c)[N], GmsList<P> *l) {
  if (!gms_ref(l) || n < 0) return false;
  l->v.assign(n, P());
  for (int i = 0; i < n; i++)
    for (int k = 0; k < N; k++) l->v[i].*c[k] = a[k][i];
  l->changed();
  return true;
}

}  // namespace

GMS_EXPORT int CSharp_equ__SWIG_0(const IPair *a, const IPair *b) { return equal(a, b); }
GMS_EXPORT int CSharp_equ__SWIG_1(const DPair *a, const DPair *b) { return equal(a, b); }
GMS_EXPORT int CSharp_SPIndex_equ(const SPIndex *s, const SPIndex *a) { return equal(s, a); }

GMS_EXPORT int CSharp_intersect_drect(const DRect *a, const DRect *b, DRect *out) { return intersect(a, b, out); }
GMS_EXPORT int CSharp_intersect_irect(const IRect *a, const IRect *b, IRect *out) { return intersect(a, b, out); }
GMS_EXPORT int CSharp_contains_point__SWIG_0(const DRect *a, const DPoint *p) { return contains(a, p); }
GMS_EXPORT int CSharp_contains_point__SWIG_1(const IRect *a, const IPoint *p) { return contains(a, p); }
GMS_EXPORT int CSharp_contains_drect(const DRect *a, const DRect *b) { return contains(a, b); }
GMS_EXPORT int CSharp_contains_irect(const IRect *a, const IRect *b) { return contains(a, b); }

// The one-based position of the first point equal to p; 0 when there is none.
GMS_EXPORT int CSharp_findelement(DPointList *l, const DPoint *p) {
  return gms_ref(l) && gms_ref(p) ? gms_find(l, false, [&](const DPoint &e) { return e == *p; }) : 0;
}

// Appends p unless it equals the list's last point.
GMS_EXPORT int CSharp_appendifdiff(DPointList *l, const DPoint *p) {
  if (!gms_ref(l) || !gms_ref(p) || (!l->v.empty() && l->v.back() == *p)) return false;
  l->v.push_back(*p), l->changed();
  return true;
}

// Sorts the points by x, then by z, and answers their count.
GMS_EXPORT int CSharp_sortelements(DPointList *l) {
  if (!gms_ref(l)) return 0;
  std::sort(l->v.begin(), l->v.end()), l->changed();
  return l->v.size();
}

// The smallest rectangle that holds every point; false for no points.
GMS_EXPORT int CSharp_ComputeBoundBox(const DPointList *l, DRect *bound) {
  if (!gms_ref(l) || !gms_ref(bound) || l->v.empty()) return false;
  Box<double> b = box(l->v[0]);
  for (const DPoint &p : l->v)
    for (int k = 0; k < 2; k++) b.lo[k] = std::min(b.lo[k], box(p).lo[k]), b.hi[k] = std::max(b.hi[k], box(p).hi[k]);
  put(*bound, b);
  return true;
}

GMS_EXPORT int CSharp_convert_DPointList_to_xzlist(const DPointList *l, int n, double *xv, double *zv) {
  double *a[] = {xv, zv};
  return to_arrays(l, n, xz, a);
}

GMS_EXPORT int CSharp_convert_xzlist_to_DPointList(int n, double *xv, double *zv, DPointList *l) {
  double *a[] = {xv, zv};
  return from_arrays(n, a, xz, l);
}

GMS_EXPORT int CSharp_convert_D3PointList_to_xyzlist(const D3PointList *l, int n, double *xv, double *yv, double *zv) {
  double *a[] = {xv, yv, zv};
  return to_arrays(l, n, xyz, a);
}

GMS_EXPORT int CSharp_convert_xyzlist_to_D3PointList(int n, double *xv, double *yv, double *zv, D3PointList *l) {
  double *a[] = {xv, yv, zv};
  return from_arrays(n, a, xyz, l);
}
