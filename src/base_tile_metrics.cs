using System;
using System.Runtime.InteropServices;

/// <summary>
/// The records of a tile metric set, filled by c_csharp_interop.read_interop.
/// </summary>
public class base_tile_metrics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal base_tile_metrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(base_tile_metrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~base_tile_metrics() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_base_tile_metrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public base_tile_metrics() : this(c_csharp_interopPINVOKE.new_base_tile_metrics(), true) {
  }

  /// <summary>
  /// An owned copy of the set's records: later reads into the set leave it unchanged.
  /// </summary>
  public vector_tile_metrics metrics() {
    vector_tile_metrics ret = new vector_tile_metrics(c_csharp_interopPINVOKE.base_tile_metrics_metrics(swigCPtr), true);
    return ret;
  }
}
