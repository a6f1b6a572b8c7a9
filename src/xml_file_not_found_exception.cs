/*
 * Holds a native object through swigCPtr; the class implements IDisposable only and does not
 * derive from System.Exception, so C# cannot throw it. The public constructor creates and owns a
 * native object built from mesg, and Dispose or the finalizer deletes it once while owned.
 */
using System;
using System.Runtime.InteropServices;

public class xml_file_not_found_exception : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal xml_file_not_found_exception(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(xml_file_not_found_exception obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~xml_file_not_found_exception() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before deleting and zeroing the handle make repeated calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_xml_file_not_found_exception(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public xml_file_not_found_exception(string mesg) : this(c_csharp_interopPINVOKE.new_xml_file_not_found_exception(mesg), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

}
