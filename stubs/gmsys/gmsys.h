// Stand-in for the native modelling engine (the DllImport library gmsys), which cannot be had
// here. It exports the CSharp_* entry points that src/gmsysPINVOKE.cs declares, with plain C
// types on the boundary. See ../../README.md for what it computes and what it leaves out.
#pragma once

#define GMS_EXPORT extern "C" __attribute__((visibility("default")))

// A copy of s in malloc'd memory, which the .NET marshaller frees for a returned string.
char *gms_strdup(const char *s);
