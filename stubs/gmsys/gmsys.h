// Stand-in for the native modelling engine (the DllImport library gmsys), which cannot be had
// here. It exports the CSharp_* entry points that src/gmsysPINVOKE.cs declares, with plain C
// types on the boundary. See ../../README.md for what it computes and what it leaves out.
#pragma once
#include <algorithm>
#include <compare>
#include <memory>
#include <string>
#include <vector>

#define GMS_EXPORT extern "C" __attribute__((visibility("default")))

// Raises a managed exception into the caller's next SWIGPendingException.Retrieve.
void gms_raise_argument_null(const char *message, const char *param);
void gms_raise_argument_out_of_range(const char *message, const char *param);

// A copy of s in malloc'd memory, which the .NET marshaller frees for a returned string.
char *gms_strdup(const char *s);

// True when a reference argument is set; otherwise raises ArgumentNullException, as SWIG does.
bool gms_ref(const void *p);

// True when the count items from one-based index lie within n items (index n + 1 with count 0 is
// the end); otherwise raises ArgumentOutOfRangeException.
bool gms_fits(int index, int count, size_t n);

GMS_EXPORT unsigned long long CSharp_getNextGlobalTick();

// Points, rectangles, ranges, pairs and sizes, with the fields that their proxies name.
struct DPoint { double x, z; auto operator<=>(const DPoint &) const = default; };
struct IPoint { int x, y; bool operator==(const IPoint &) const = default; };
struct D3Point { double x, y, z; };
struct DRect { double x1, z1, x2, z2; };
struct IRect { int x1, y1, x2, y2; };
struct DRange { double min, max; };
struct IPair { int first, second; bool operator==(const IPair &) const = default; };
struct DPair { double first, second; bool operator==(const DPair &) const = default; };
struct IDimension { int width, height; };
struct DDimension { double width, height; };
struct SPIndex { int sid, pid; bool operator==(const SPIndex &) const = default; };
struct IAxisTickLabel { IPoint tickpos; std::string ticklabel; double tickval; };
struct any {};

// How a value of type T crosses the boundary: In as an argument, Out as a result; ok checks an
// argument, in takes it, out hands out the stored value itself and copy a copy of it. A struct
// crosses by pointer, so out points into its owner.
template <class T> struct Cross {
  typedef const T *In;
  typedef T *Out;
  static bool ok(In x) { return gms_ref(x); }
  static T in(In x) { return *x; }
  static Out out(T &x) { return &x; }
  static Out copy(const T &x) { return new T(x); }
};
template <class N> struct NumberCross {
  typedef N In, Out;
  static bool ok(N) { return true; }
  static N in(N x) { return x; }
  static N out(N x) { return x; }
  static N copy(N x) { return x; }
};
template <> struct Cross<double> : NumberCross<double> {};
template <> struct Cross<int> : NumberCross<int> {};
template <> struct Cross<std::string> {
  typedef const char *In;
  typedef char *Out;
  static bool ok(In x) { return x || (gms_raise_argument_null("null string", nullptr), false); }
  static std::string in(In x) { return x; }
  static Out out(const std::string &x) { return gms_strdup(x.c_str()); }
  static Out copy(const std::string &x) { return out(x); }
};
// A slot of a pointer array holds its own copy of what was added.
template <class T> struct Cross<std::unique_ptr<T>> {
  typedef const T *In;
  typedef T *Out;
  static bool ok(In x) { return gms_ref(x); }
  static std::unique_ptr<T> in(In x) { return std::make_unique<T>(*x); }
  static Out out(const std::unique_ptr<T> &x) { return x.get(); }
};

// A list as SWIG's vector wrappers give it, with the one-based index that the proxies pass. Its
// tick moves on, from getNextGlobalTick, at each change.
template <class T> struct GmsList {
  typedef T Item;
  typedef Cross<T> C;
  std::vector<T> v;
  unsigned long long tick = CSharp_getNextGlobalTick();
  GmsList() {}
  GmsList(const GmsList &o) : v(o.v) {}
  template <class A, class B> GmsList(A a, B b) : v(a, b) {}
  void changed() { tick = CSharp_getNextGlobalTick(); }
};

// A pointer array: a list whose elements keep their place in memory while the list changes.
template <class T> using GmsPtrArray = GmsList<std::unique_ptr<T>>;

// Replaces the count items from one-based index with the items of with.
template <class T> void gms_replace(GmsList<T> *l, int index, int count, std::vector<T> with) {
  if (!gms_fits(index, count, l->v.size())) return;
  auto at = l->v.erase(l->v.begin() + index - 1, l->v.begin() + index - 1 + count);
  l->v.insert(at, std::make_move_iterator(with.begin()), std::make_move_iterator(with.end()));
  l->changed();
}

template <class L> void gms_insert(L *l, int index, typename L::C::In x) {
  std::vector<typename L::Item> one;
  if (L::C::ok(x)) one.push_back(L::C::in(x)), gms_replace(l, index, 0, std::move(one));
}

template <class L> void gms_splice(L *l, int index, int count, const L *with) {
  if (gms_ref(with)) gms_replace(l, index, count, with->v);
}

// The one-based position of the first or last item for which match holds; 0 (out_of_bound) if none.
template <class L, class F> int gms_find(L *l, bool last, F match) {
  int found = 0;
  for (size_t i = 0; i < l->v.size() && !(found && !last); i++)
    if (match(l->v[i])) found = i + 1;
  return found;
}

// new_X, delete_X and a field's _get and _set for a struct X; GMS_PART hands out a struct field
// itself and copies into it.
#define GMS_NEW(X, name) GMS_EXPORT X *CSharp_##name() { return new X(); }
#define GMS_COPY(X, name) GMS_EXPORT X *CSharp_##name(const X *o) { return gms_ref(o) ? new X(*o) : nullptr; }
#define GMS_DELETE(X) GMS_EXPORT void CSharp_delete_##X(X *p) { delete p; }
#define GMS_FIELD(X, f) \
  GMS_EXPORT Cross<decltype(X::f)>::Out CSharp_##X##_##f##_get(X *p) { return Cross<decltype(X::f)>::out(p->f); } \
  GMS_EXPORT void CSharp_##X##_##f##_set(X *p, Cross<decltype(X::f)>::In v) { if (Cross<decltype(X::f)>::ok(v)) p->f = Cross<decltype(X::f)>::in(v); }
#define GMS_PART(X, f) \
  GMS_EXPORT decltype(X::f) *CSharp_##X##_##f##_get(X *p) { return &p->f; } \
  GMS_EXPORT void CSharp_##X##_##f##_set(X *p, const decltype(X::f) *v) { if (v) p->f = *v; }

// The members of a list L (a GmsList): those that every list has, those of a sequence, a SWIG
// vector's, its search by value, and a pointer array's.
#define GMS_LIST(L) \
  GMS_DELETE(L) \
  GMS_EXPORT void CSharp_##L##_Clear(L *l) { l->v.clear(), l->changed(); } \
  GMS_EXPORT void CSharp_##L##_Add(L *l, L::C::In x) { gms_insert(l, l->v.size() + 1, x); } \
  GMS_EXPORT unsigned CSharp_##L##_size(L *l) { return l->v.size(); } \
  GMS_EXPORT L::C::Out CSharp_##L##_getitem(L *l, int i) { return gms_fits(i, 1, l->v.size()) ? L::C::out(l->v[i - 1]) : L::C::Out(); }
#define GMS_SEQUENCE(L) \
  GMS_LIST(L) \
  GMS_EXPORT L::C::Out CSharp_##L##_Front(L *l) { return l->v.empty() ? L::C::Out() : L::C::out(l->v.front()); } \
  GMS_EXPORT L::C::Out CSharp_##L##_Back(L *l) { return l->v.empty() ? L::C::Out() : L::C::out(l->v.back()); } \
  GMS_EXPORT void CSharp_##L##_setitem(L *l, int i, L::C::In x) { if (L::C::ok(x) && gms_fits(i, 1, l->v.size())) l->v[i - 1] = L::C::in(x), l->changed(); } \
  GMS_EXPORT unsigned long long CSharp_##L##_getTickOnMetaChanged(L *l) { return l->tick; }
#define GMS_VECTOR(L) \
  GMS_SEQUENCE(L) \
  GMS_NEW(L, new_##L##__SWIG_0) \
  GMS_COPY(L, new_##L##__SWIG_1) \
  GMS_EXPORT L *CSharp_new_##L##__SWIG_2(int n) { L *l = n < 0 ? gms_raise_argument_out_of_range(nullptr, "capacity"), nullptr : new L(); if (l) l->v.reserve(n); return l; } \
  GMS_EXPORT unsigned CSharp_##L##_capacity(L *l) { return l->v.capacity(); } \
  GMS_EXPORT void CSharp_##L##_reserve(L *l, unsigned n) { l->v.reserve(n); } \
  GMS_EXPORT L::C::Out CSharp_##L##_getitemcopy(L *l, int i) { return gms_fits(i, 1, l->v.size()) ? L::C::copy(l->v[i - 1]) : L::C::Out(); } \
  GMS_EXPORT void CSharp_##L##_AddRange(L *l, const L *o) { gms_splice(l, l->v.size() + 1, 0, o); } \
  GMS_EXPORT L *CSharp_##L##_GetRange(L *l, int i, int n) { return gms_fits(i, n, l->v.size()) ? new L(l->v.begin() + i - 1, l->v.begin() + i - 1 + n) : nullptr; } \
  GMS_EXPORT void CSharp_##L##_Insert(L *l, int i, L::C::In x) { gms_insert(l, i, x); } \
  GMS_EXPORT void CSharp_##L##_InsertRange(L *l, int i, const L *o) { gms_splice(l, i, 0, o); } \
  GMS_EXPORT void CSharp_##L##_RemoveAt(L *l, int i) { gms_replace(l, i, 1, {}); } \
  GMS_EXPORT void CSharp_##L##_RemoveRange(L *l, int i, int n) { gms_replace(l, i, n, {}); } \
  GMS_EXPORT L *CSharp_##L##_Repeat(L::C::In x, int n) { return !L::C::ok(x) ? nullptr : n < 0 ? gms_raise_argument_out_of_range(nullptr, "count"), nullptr : new L((size_t)n, L::C::in(x)); } \
  GMS_EXPORT void CSharp_##L##_Reverse__SWIG_0(L *l) { std::reverse(l->v.begin(), l->v.end()), l->changed(); } \
  GMS_EXPORT void CSharp_##L##_Reverse__SWIG_1(L *l, int i, int n) { if (gms_fits(i, n, l->v.size())) std::reverse(l->v.begin() + i - 1, l->v.begin() + i - 1 + n), l->changed(); } \
  GMS_EXPORT void CSharp_##L##_SetRange(L *l, int i, const L *o) { if (gms_ref(o)) gms_replace(l, i, o->v.size(), o->v); }
#define GMS_VECTOR_SEARCH(L) \
  GMS_EXPORT int CSharp_##L##_IndexOf(L *l, L::C::In x) { return L::C::ok(x) ? gms_find(l, false, [&](const L::Item &e) { return e == L::C::in(x); }) : 0; } \
  GMS_EXPORT int CSharp_##L##_LastIndexOf(L *l, L::C::In x) { return L::C::ok(x) ? gms_find(l, true, [&](const L::Item &e) { return e == L::C::in(x); }) : 0; } \
  GMS_EXPORT int CSharp_##L##_Contains(L *l, L::C::In x) { return CSharp_##L##_IndexOf(l, x) > 0; } \
  GMS_EXPORT int CSharp_##L##_Remove(L *l, L::C::In x) { int i = CSharp_##L##_IndexOf(l, x); if (i) gms_replace(l, i, 1, {}); return i > 0; }
#define GMS_PTR_ARRAY(L) \
  GMS_SEQUENCE(L) \
  GMS_EXPORT int CSharp_##L##_findIndexOfArray(L *l, const void *x) { return gms_find(l, false, [&](const L::Item &e) { return e.get() == x; }); } \
  GMS_EXPORT int CSharp_##L##_CountUsed(L *l) { return std::count_if(l->v.begin(), l->v.end(), [](const L::Item &e) { return e != nullptr; }); }

typedef GmsList<double> DoubleList;
typedef GmsList<int> IntegerList;
typedef GmsList<std::string> StringArray;
typedef GmsList<DPoint> DPointList;
typedef GmsList<D3Point> D3PointList;
typedef GmsPtrArray<D3PointList> D3PolylineList;
typedef GmsPtrArray<IAxisTickLabel> IAxisTickLabelList;
// The block id that each SBR index names.
typedef GmsList<int> ISBRCtrlDataList;
