// Stand-in for the native engine: the application session, its status items, messages and error
// texts, and the dialogs, which open no window and answer as if cancelled (see README.md).
#include "gmsys.h"
#include <cstdarg>
#include <cstdio>
#include <cstdlib>

namespace {

enum { STATUS_MESSAGE, STATUS_COORD_XY, STATUS_COORD_Z, STATUS_ACTION, STATUS_VE };
std::map<int, std::string> status_items;
std::string help_id, wizard_xml;
bool managed;
void *appl_root_hwnd;

std::string str(const char *s) { return s ? s : ""; }

std::string format(const char *f, ...) {
  char text[256];
  va_list a;
  va_start(a, f);
  vsnprintf(text, sizeof text, f, a);
  va_end(a);
  return text;
}

}  // namespace

// The session: nothing to set up, commit or free.
GMS_ANSWER(int, GMSysAppInitialize, 0)
GMS_ANSWER(int, GMSysAppFinalize, 0)
GMS_ANSWER(int, GMSysCommitRegistry, 0)
GMS_EXPORT char16_t *CSharp_GMSysGetCopyrightW() { return gms_bstr("Stand-in for the native modelling engine"); }
GMS_STATIC_ACCESSORS(isGMSysManaged, setGMSysManaged, managed)
GMS_STATIC_ACCESSORS(getApplRootHWND, setApplRootHWND, appl_root_hwnd)
GMS_STATIC_ACCESSORS(getCurrentDialogHelpId, setCurrentDialogHelpId, help_id)

// Debugging is off: level 0, and the debug strings go nowhere.
GMS_ANSWER(unsigned, getDebugLevel, 0)
GMS_IGNORE(debugstr)
GMS_IGNORE(debugstrbeg)
GMS_IGNORE(debugstrend)

// Status items, by StatusItemType; showCoord and showVE write the coordinate and VE items.
GMS_EXPORT char *CSharp_getStatusItemText(int k) { return gms_strdup(status_items[k].c_str()); }
GMS_EXPORT void CSharp_setStatusItemText(int k, const char *s) { status_items[k] = str(s); }
GMS_EXPORT void CSharp_clearAllStatusItemText() { status_items.clear(); }
GMS_EXPORT void CSharp_showCoord(const D3Point *p, const char *xy_unit, const char *z_unit) {
  if (!gms_ref(p)) return;
  status_items[STATUS_COORD_XY] = format("%.2f, %.2f %s", p->x, p->y, str(xy_unit).c_str());
  status_items[STATUS_COORD_Z] = format("%.2f %s", p->z, str(z_unit).c_str());
}
GMS_EXPORT void CSharp_showVE(double v) { status_items[STATUS_VE] = format("VE %.2f", v); }

// Messages go to standard error; an error's text names its code.
#define GMS_ERROR_NAME(name) #name,
GMS_EXPORT char *CSharp_getGMErrorMsg(int e) {
  static const char *const names[] = {GMS_ERROR_CODES(GMS_ERROR_NAME)};
  return gms_strdup(format("%s (%d)", e > _ERR_BASE && e <= _ERROR_LastCode ? names[e - _ERR_BASE - 1] : "unknown error", e).c_str());
}
GMS_EXPORT void CSharp_showMessage(const char *m) { fprintf(stderr, "%s\n", str(m).c_str()); }
GMS_ALIAS(showErrorMsg, showMessage)
GMS_EXPORT void CSharp_showError(int e) {
  char *m = CSharp_getGMErrorMsg(e);
  CSharp_showMessage(m), free(m);
}
GMS_IGNORE(WIMessageBeep__SWIG_0)
GMS_IGNORE(WIMessageBeep__SWIG_1)

// The coordinate-system wizard, a dialog, never runs: it names no model and keeps the XML it is given.
GMS_EXPORT char16_t *CSharp_getGMSCoordSysWizModelName() { return gms_bstr(""); }
GMS_EXPORT char16_t *CSharp_getGMSCoordSysWizXMLString() { return gms_bstr(wizard_xml); }
GMS_EXPORT void CSharp_setGMSCoordSysWizXMLString(const char *xml, int) {
  if (Cross<std::string>::ok(xml)) wizard_xml = xml;
}

// The dialogs: each answers false (or 0 blocks removed), as if cancelled.
#define GMS_DIALOGS(X) \
  X(RunAboutDialog) X(RunSymbolListTableDialog) X(RunLasWellTableDialog) X(RunPreferenceDialog) X(RunBackdropDialog) \
  X(RunConfigColorTool) X(RunPrintDialog) X(RunTopoFileImportInfoDialog) X(RunAnomFileImportInfoDialog) \
  X(RunAnomFlatImportDialog) X(RunNewModelDialog) X(RunModelSaveAsDialog) X(RunCheckIfModelCanBeClosed) \
  X(RunCalcVertGridDialog) X(RunCalcGridDialog) X(RunViewListDialog) X(RunWellListDialog) X(RunExamineBlockDialog) \
  X(RunRealWorldCoordDialog) X(RunCoordSysWizDialog) X(RunDCShiftDialog) X(RunElevAdjDialog) X(RunPlanViewDepthDialog) \
  X(RunAzimuthDialog) X(RunEarthFieldDialog) X(RunGlobalScaleFactorDialog) X(RunConvertTimeToDepth) \
  X(RunChangeAxisRangeDialog) X(RunChangeAxisLabelFontDialog) X(RunChangeAxisTickFontDialog) X(RunImportAnomaly) \
  X(RunAMSRecoveryInitAndDialog) X(RunRemoveMicroBlocksDialog)
#define GMS_CANCELLED(name) GMS_ANSWER(int, name, false)
GMS_DIALOGS(GMS_CANCELLED)

// The model applications are windows, which the stand-in opens none of.
struct GMWModelAppList {};
GMS_DELETE(GMWModelAppList)
GMS_ANSWER(GMWModelAppList *, getGMSysAppList, nullptr)
