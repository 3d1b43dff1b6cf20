// Stand-in for the native engine: SWIG's exception callbacks, the helpers that raise them, text
// and file helpers, the global tick and the engine's own constants.
#include "gmsys.h"
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <iconv.h>
#include <sstream>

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
void gms_raise_application(const char *message) { application_callback(message); }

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

std::u16string gms_utf16(const std::string &s) {
  std::u16string u(s.size(), 0);  // never more UTF-16 units than UTF-8 bytes
  char *in = const_cast<char *>(s.data()), *out = reinterpret_cast<char *>(u.data());
  size_t in_left = s.size(), out_left = u.size() * 2;
  iconv_t cd = iconv_open("UTF-16LE", "UTF-8");
  iconv(cd, &in, &in_left, &out, &out_left);
  iconv_close(cd);
  u.resize(u.size() - out_left / 2);
  return u;
}

// A BSTR as .NET frees it on Linux: a malloc'd block with a pointer-sized header whose last four
// bytes hold the byte length, then the text and a 0.
char16_t *gms_bstr(const std::string &s) {
  std::u16string u = gms_utf16(s);
  uint32_t bytes = u.size() * 2;
  char *block = static_cast<char *>(malloc(sizeof(void *) + bytes + 2));
  memcpy(block + sizeof(void *) - 4, &bytes, 4);
  memcpy(block + sizeof(void *), u.c_str(), bytes + 2);
  return reinterpret_cast<char16_t *>(block + sizeof(void *));
}

bool gms_read_file(const char *path, std::string &text) {
  std::ifstream f(path ? path : "", std::ios::binary);
  std::ostringstream s;
  s << f.rdbuf();
  if (f) text = s.str();
  return bool(f);
}

bool gms_write_file(const char *path, const std::string &text) {
  std::ofstream f(path ? path : "", std::ios::binary);
  return bool(f << text);
}


#define GMS_CONSTANT(name, value) GMS_EXPORT int CSharp_##name##_get() { return value; }
#define GMS_ENUM_CONSTANT(name) GMS_CONSTANT(name, name)
GMS_CONSTANT(_ERR_BASE, _ERR_BASE)
GMS_ERROR_CODES(GMS_ENUM_CONSTANT)

// The application's window messages, numbered upwards from WM_APP (0x8000).
#define GMS_WINDOW_MESSAGES(X) \
  X(WM_GMS_STATUSITEM) X(WM_GMS_EXCL_SELBOX_CHG) X(WM_GMS_VIEWSTACK_UPDATED) X(WM_GMS_CONTEXT_HELP_CLICKED) \
  X(WM_GMS_PRINT_GOING) X(WM_GMS_IMPORT_TOPO_FROM_GDB) X(WM_GMS_IMPORT_ANOMALY_FROM_GDB) X(WM_GMS_DIALOG_IGRF) \
  X(WM_GMS_EARTHFIELD_DIALOG) X(WM_GMS_EXPORT_ALL_NAMED_HORIZONS) X(WM_GMS_COORDSYS_WIZARD_DIALOG) \
  X(WM_GMS_EXCL_POPUP_SELBOX_SHOW_HIDE)
enum { WM_GMS_BASE = 0x8000, GMS_WINDOW_MESSAGES(GMS_ENUM_ITEM) };
GMS_WINDOW_MESSAGES(GMS_ENUM_CONSTANT)
// What WM_GMS_PRINT_GOING tells.
GMS_CONSTANT(GMS_PRINT_GOING_HIDE, 1)
GMS_CONSTANT(GMS_PRINT_GOING_SHOW, 2)
GMS_CONSTANT(GMS_PRINT_GOING_CLOSE, 3)
// A model's air and rock blocks, and the rock's density in g/cc.
GMS_CONSTANT(DEFAULT_AIR_BLOCK_ID, 1)
GMS_CONSTANT(DEFAULT_ROCK_BLOCK_ID, 2)
GMS_EXPORT double CSharp_DEFAULT_ROCK_BLOCK_DENSITY_get() { return 2.67; }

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
