namespace Ixritra.GMSys.SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Blittable view of a UTF-8 string that the engine owns and fills in through a ref parameter
/// (ECSInfo.getGXFProjectionInfo). ToString reads it; a null pointer reads as null.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct UTF8RefString {
  private IntPtr str;

  public override string ToString() {
    return Marshal.PtrToStringUTF8(str);
  }
}

}
