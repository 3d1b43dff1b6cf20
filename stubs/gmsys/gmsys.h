// Stand-in for the native modelling engine (the DllImport library gmsys), which cannot be had
// here. It exports the CSharp_* entry points that src/gmsysPINVOKE.cs declares, with plain C
// types on the boundary. See ../../README.md for what it computes and what it leaves out.
#pragma once
#include <algorithm>
#include <compare>
#include <map>
#include <memory>
#include <string>
#include <vector>

#define GMS_EXPORT extern "C" __attribute__((visibility("default")))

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

// Raises a managed exception into the caller's next SWIGPendingException.Retrieve.
void gms_raise_argument_null(const char *message, const char *param);
void gms_raise_argument_out_of_range(const char *message, const char *param);
void gms_raise_application(const char *message);

// A copy of s in malloc'd memory, which the .NET marshaller frees for a returned string.
char *gms_strdup(const char *s);

// UTF-8 text as UTF-16, and as a BSTR that the proxy frees with Marshal.FreeBSTR.
std::u16string gms_utf16(const std::string &s);
char16_t *gms_bstr(const std::string &s);

// A whole file's contents; false if it cannot be read or written.
bool gms_read_file(const char *path, std::string &text);
bool gms_write_file(const char *path, const std::string &text);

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
// A number crosses as itself; a bool as a 4-byte int.
template <class N, class W = N> struct NumberCross {
  typedef W In, Out;
  static bool ok(W) { return true; }
  static N in(W x) { return x; }
  static W out(N x) { return x; }
  static W copy(N x) { return x; }
};
template <> struct Cross<double> : NumberCross<double> {};
template <> struct Cross<int> : NumberCross<int> {};
template <> struct Cross<bool> : NumberCross<bool, int> {};
// A byte crosses as itself; so does a pointer, which hands out an object that its holder does
// not own (a canvas's model, a collection's canvases).
template <> struct Cross<unsigned char> : NumberCross<unsigned char> {};
template <class T> struct Cross<T *> : NumberCross<T *> {};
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
  GmsList &operator=(const GmsList &o) { return v = o.v, changed(), *this; }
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
#define GMS_FIELD(X, f) GMS_ACCESSORS(X, f##_get, f##_set, f)
#define GMS_PART(X, f) \
  GMS_EXPORT decltype(X::f) *CSharp_##X##_##f##_get(X *p) { return &p->f; } \
  GMS_EXPORT void CSharp_##X##_##f##_set(X *p, const decltype(X::f) *v) { if (v) p->f = *v; }

// The getter and setter of X's member f (which may be a member's member), named get and set or
// getName and setName; the _AT forms take a key (a GMType, say) into the map f. GMS_STATIC gives a
// value of its own that every X shares, as X_name_get and X_name_set.
#define GMS_C(T) Cross<std::remove_cvref_t<T>>
#define GMS_ACCESSORS(X, get, set, f) \
  GMS_EXPORT GMS_C(decltype(std::declval<X &>().f))::Out CSharp_##X##_##get(X *p) { return GMS_C(decltype(p->f))::out(p->f); } \
  GMS_EXPORT void CSharp_##X##_##set(X *p, GMS_C(decltype(std::declval<X &>().f))::In v) { if (GMS_C(decltype(p->f))::ok(v)) p->f = GMS_C(decltype(p->f))::in(v); }
#define GMS_GETSET(X, Name, f) GMS_ACCESSORS(X, get##Name, set##Name, f)
#define GMS_ACCESSORS_AT(X, get, set, f) \
  GMS_EXPORT GMS_C(decltype(std::declval<X &>().f[0]))::Out CSharp_##X##_##get(X *p, int k) { return GMS_C(decltype(p->f[k]))::out(p->f[k]); } \
  GMS_EXPORT void CSharp_##X##_##set(X *p, int k, GMS_C(decltype(std::declval<X &>().f[0]))::In v) { if (GMS_C(decltype(p->f[k]))::ok(v)) p->f[k] = GMS_C(decltype(p->f[k]))::in(v); }
#define GMS_GETSET_AT(X, Name, f) GMS_ACCESSORS_AT(X, get##Name, set##Name, f)
#define GMS_STATIC_ACCESSORS(get, set, var) \
  GMS_EXPORT GMS_C(decltype(var))::Out CSharp_##get() { return GMS_C(decltype(var))::out(var); } \
  GMS_EXPORT void CSharp_##set(GMS_C(decltype(var))::In v) { if (GMS_C(decltype(var))::ok(v)) var = GMS_C(decltype(var))::in(v); }
#define GMS_STATIC(X, name, T) \
  static T X##_##name{}; \
  GMS_STATIC_ACCESSORS(X##_##name##_get, X##_##name##_set, X##_##name)

// A getter X_name that answers expr of the object p.
#define GMS_GET(T, X, name, expr) GMS_EXPORT T CSharp_##X##_##name(X *p) { return expr; }
// A getter X_name that answers the text expr as a BSTR.
#define GMS_BSTR(X, name, expr) GMS_GET(char16_t *, X, name, gms_bstr(expr))
// X_SWIGUpcast: a derived object is its base at the same address.
#define GMS_UPCAST(X, Base) GMS_EXPORT Base *CSharp_##X##_SWIGUpcast(X *p) { return p; }
// An entry point that does what target does, for a derived class or a second name of one value.
#define GMS_ALIAS(name, target) GMS_EXPORT decltype(CSharp_##target) CSharp_##name __attribute__((alias("CSharp_" #target)));

// A call whose work is not rebuilt (see README.md): it takes any arguments, changes nothing
// and answers value, or nothing.
#define GMS_ANSWER(T, name, value) GMS_EXPORT T CSharp_##name(...) { return value; }
#define GMS_IGNORE(name) GMS_EXPORT void CSharp_##name(...) {}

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
