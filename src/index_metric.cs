using System;
using System.Runtime.InteropServices;

/// <summary>
/// One record of a index metric set, as held natively; an element of vector_index_metrics.
/// </summary>
public class index_metric : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // The list that holds the element when this wrapper doesn't own it, kept so that the list isn't
  // collected and deleted while the wrapper is still in use.
  internal object swigListRef;

  internal index_metric(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(index_metric obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~index_metric() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_index_metric(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
