/*
 * Exposes native metric reading, serialization and name conversion to C# through thin static
 * wrappers over the c_csharp_interopPINVOKE entry points. Each metric family (corrected intensity,
 * error, extraction, image, q, tile, index) has one write_interop_to_buffer overload and two
 * read_interop overloads, picked at compile time by the static type of the metrics argument. Most
 * wrappers pass the managed object's native handle from getCPtr, make one native call, then check
 * the pending-exception flag and rethrow whatever the native side recorded. The readonly long and
 * ulong fields copy native constants during static initialization.
 */
using System.Runtime.CompilerServices;

/// <summary>
/// Holds only static members; read_interop returns nothing, so its results can only arrive through
/// the metrics object the caller passes in and keeps owning.
/// </summary>
public class c_csharp_interop {
  /// <summary>
  /// The native int is cast straight to tile_naming_method; C# enum casts do not check range, so a
  /// value matching no named member still comes back as that enum type instead of failing here.
  /// </summary>
  public static tile_naming_method tile_naming_from_string(string name) {
    tile_naming_method c = (tile_naming_method)c_csharp_interopPINVOKE.tile_naming_from_string(name);
    // The native side reports failure by recording a pending exception rather than throwing across
    // the call, so Retrieve hands it back and it is thrown before returning, meaning a caller
    // never receives c from a failed call.
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  /// <summary>
  /// The enum is passed as its underlying int, so the native side receives only the numeric value
  /// of type.
  /// </summary>
  public static string instrument_type_to_string(instrument_type type) {
    string c = c_csharp_interopPINVOKE.instrument_type_to_string((int)type);
    return c;
  }
  /// <summary>
  /// Serializes the whole metric set into a string; which native entry runs is fixed by overload
  /// resolution on the declared argument type, not by the runtime type of metrics.
  /// </summary>
  public static string write_interop_to_buffer(base_corrected_intensity_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_1(base_corrected_intensity_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  /// <summary>
  /// Fills metrics from the run under runDirectory; useOut is forwarded unchanged, and this
  /// overload reaches a different native entry from the two-argument one below.
  /// </summary>
  public static void read_interop(string runDirectory, base_corrected_intensity_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_2(runDirectory, base_corrected_intensity_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Calls a separate native entry that takes no flag, so any default used in place of useOut is
  /// decided on the native side, not here.
  /// </summary>
  public static void read_interop(string runDirectory, base_corrected_intensity_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_3(runDirectory, base_corrected_intensity_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same pattern as the corrected intensity trio: each family is bound to its own numbered native
  /// entries, here write_interop_to_buffer__SWIG_2 and read_interop__SWIG_4 and __SWIG_5, so
  /// renaming or renumbering the native side means changing these calls together.
  /// </summary>
  public static string write_interop_to_buffer(base_error_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_2(base_error_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  public static void read_interop(string runDirectory, base_error_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_4(runDirectory, base_error_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void read_interop(string runDirectory, base_error_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_5(runDirectory, base_error_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static string write_interop_to_buffer(base_extraction_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_3(base_extraction_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  public static void read_interop(string runDirectory, base_extraction_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_6(runDirectory, base_extraction_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void read_interop(string runDirectory, base_extraction_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_7(runDirectory, base_extraction_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static string write_interop_to_buffer(base_image_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_4(base_image_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  public static void read_interop(string runDirectory, base_image_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_8(runDirectory, base_image_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void read_interop(string runDirectory, base_image_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_9(runDirectory, base_image_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static string write_interop_to_buffer(base_q_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_5(base_q_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  public static void read_interop(string runDirectory, base_q_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_10(runDirectory, base_q_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void read_interop(string runDirectory, base_q_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_11(runDirectory, base_q_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static string write_interop_to_buffer(base_tile_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_6(base_tile_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  public static void read_interop(string runDirectory, base_tile_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_12(runDirectory, base_tile_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void read_interop(string runDirectory, base_tile_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_13(runDirectory, base_tile_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Last serializer; adding a metric family needs its own trio of wrappers and native entries,
  /// since nothing in this class dispatches by runtime type.
  /// </summary>
  public static string write_interop_to_buffer(base_index_metrics metrics) {
    string c = c_csharp_interopPINVOKE.write_interop_to_buffer__SWIG_7(base_index_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return c;
  }
  public static void read_interop(string runDirectory, base_index_metrics metrics, bool useOut) {
    c_csharp_interopPINVOKE.read_interop__SWIG_14(runDirectory, base_index_metrics.getCPtr(metrics), useOut);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Index metrics use the highest-numbered read entry; the two-argument form again leaves any flag
  /// default to native code.
  /// </summary>
  public static void read_interop(string runDirectory, base_index_metrics metrics) {
    c_csharp_interopPINVOKE.read_interop__SWIG_15(runDirectory, base_index_metrics.getCPtr(metrics));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These initializers run as part of static initialization, no later than the first read of one
  /// of these fields; each native getter is called once and the values stay fixed afterwards.
  /// </summary>
  public static readonly long INTEROP_UTIL_TICKS_MASK = c_csharp_interopPINVOKE.INTEROP_UTIL_TICKS_MASK_get();
  public static readonly long INTEROP_UTIL_TICKS_THRESHOLD = c_csharp_interopPINVOKE.INTEROP_UTIL_TICKS_THRESHOLD_get();
  public static readonly long INTEROP_UTIL_TICKS_OFFSET = c_csharp_interopPINVOKE.INTEROP_UTIL_TICKS_OFFSET_get();
  public static readonly long INTEROP_UTIL_TICKS_NEG_OFFSET = c_csharp_interopPINVOKE.INTEROP_UTIL_TICKS_NEG_OFFSET_get();
  /// <summary>
  /// The last two constants are ulong while the four above are long, so mixing them in C#
  /// arithmetic or comparisons needs an explicit cast.
  /// </summary>
  public static readonly ulong INTEROP_UTIL_TICKS_ENCODE = c_csharp_interopPINVOKE.INTEROP_UTIL_TICKS_ENCODE_get();
  public static readonly ulong INTEROP_UTIL_TICKS_1970 = c_csharp_interopPINVOKE.INTEROP_UTIL_TICKS_1970_get();
}
