/*
 * Holds a native object through swigCPtr and implements IDisposable, not System.Exception. The
 * public constructor creates an owned native object from mesg; Dispose deletes it only while
 * swigCMemOwn is set. xml_parse_exception derives from this class and shares its protected
 * ownership flag.
 */
using System;
using System.Runtime.InteropServices;

public class xml_format_exception : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal xml_format_exception(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(xml_format_exception obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~xml_format_exception() {
    Dispose();
  }

  /// <summary>
  /// Returns without deleting when a subclass has already cleared swigCMemOwn; only the handle is
  /// zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_xml_format_exception(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public xml_format_exception(string mesg) : this(c_csharp_interopPINVOKE.new_xml_format_exception(mesg), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
}
