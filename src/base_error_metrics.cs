/*
 * Holds a native error-metric set through a pointer that the wrapper deletes only when it created
 * the set itself.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The records of a error metric set, filled by c_csharp_interop.read_interop.
/// </summary>
public class base_error_metrics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal base_error_metrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer for native calls, and the HandleRef keeps a live wrapper
  /// reachable until such a call returns.
  /// </summary>
  internal static HandleRef getCPtr(base_error_metrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when a wrapper is collected without having been disposed.
  /// </summary>
  ~base_error_metrics() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_base_error_metrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public base_error_metrics() : this(c_csharp_interopPINVOKE.new_base_error_metrics(), true) {
  }
}
