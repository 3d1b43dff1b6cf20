namespace Ixritra.GMSys.SWIG {

/// <summary>
/// The engine's values cross as plain ints and are cast to this type; no member is named here.
/// </summary>
public enum GMType {
}

}
