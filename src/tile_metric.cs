using System;
using System.Runtime.InteropServices;

/// <summary>
/// The values that a tile metric file gives for one tile of one lane, by code.
/// </summary>
public class tile_metric : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // The list that holds the element when this wrapper doesn't own it, kept so that the list isn't
  // collected and deleted while the wrapper is still in use.
  internal object swigListRef;

  internal tile_metric(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tile_metric obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tile_metric() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_tile_metric(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint lane() {
    uint ret = c_csharp_interopPINVOKE.tile_metric_lane(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Code 102 of the tile's records, or NaN when the file gave none.
  /// </summary>
  public float clusterCount() {
    float ret = c_csharp_interopPINVOKE.tile_metric_clusterCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Code 103 of the tile's records, or NaN when the file gave none.
  /// </summary>
  public float clusterCountPf() {
    float ret = c_csharp_interopPINVOKE.tile_metric_clusterCountPf(swigCPtr);
    return ret;
  }
}
