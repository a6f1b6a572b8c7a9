/*
 * Wraps a native object of this derived kind: the base gets the pointer converted by
 * xml_parse_exception_SWIGUpcast, while this class keeps the original in its own swigCPtr. Dispose
 * deletes through the derived pointer and clears the shared swigCMemOwn first, so the closing
 * base.Dispose only zeroes the base handle.
 */
using System;
using System.Runtime.InteropServices;

public class xml_parse_exception : xml_format_exception {
  private HandleRef swigCPtr;

  internal xml_parse_exception(IntPtr cPtr, bool cMemoryOwn) : base(c_csharp_interopPINVOKE.xml_parse_exception_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(xml_parse_exception obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~xml_parse_exception() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_xml_parse_exception(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is already false here, so the base skips its delete and only zeroes its own
      // handle.
      base.Dispose();
    }
  }

  public xml_parse_exception(string mesg) : this(c_csharp_interopPINVOKE.new_xml_parse_exception(mesg), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

}
