using System;
using System.Runtime.InteropServices;

/// <summary>
/// The records of a image metric set, filled by c_csharp_interop.read_interop.
/// </summary>
public class base_image_metrics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal base_image_metrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(base_image_metrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~base_image_metrics() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_base_image_metrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public base_image_metrics() : this(c_csharp_interopPINVOKE.new_base_image_metrics(), true) {
  }

  /// <summary>
  /// An owned copy of the set's records: later reads into the set leave it unchanged.
  /// </summary>
  public vector_image_metrics metrics() {
    vector_image_metrics ret = new vector_image_metrics(c_csharp_interopPINVOKE.base_image_metrics_metrics(swigCPtr), true);
    return ret;
  }
}
