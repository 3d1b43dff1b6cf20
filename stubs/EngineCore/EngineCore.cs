// Stand-in for the maker's core .NET assembly, which cannot be had here. It holds only what
// GMSys_Net uses of it: the SWIG handle types that its proxies pass through to the engine
// (constructor and getCPtr), and the namespace Ixritra.GXNet that its files import.
namespace Ixritra.Engine.Core.SWIG {
using System;
using System.Runtime.InteropServices;

public class IIPJ {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IIPJ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIPJ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class GS_D3VOLUME {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GS_D3VOLUME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GS_D3VOLUME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class IPPLY {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPPLY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPPLY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class IPLY {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPLY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPLY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class IGeoStringModel {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGeoStringModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGeoStringModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace Ixritra.GXNet {
// Nothing of this namespace is used: GMSys_Net's files only import it.
internal static class NamespaceMarker {
}
}
