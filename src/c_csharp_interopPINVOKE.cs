/*
 * Declares every native entry point the wrappers call, and bridges native errors and strings into
 * managed ones. The static constructor runs before any member of this class is first used, and it
 * registers SetPendingException and CreateString with the native library. From then on, native
 * code reports a failure by calling back into SetPendingException instead of returning an error
 * code, and it returns text as a BSTR built by CreateString. Whether a call should throw is
 * therefore decided by the thread-local SWIGPendingException, which the wrapper must check and
 * clear after each native call on the same thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Entry points of the native library c_csharp_interop. The static constructor registers the two
/// callbacks through which the native side parks an error as a pending exception and hands a
/// string over as a BSTR, which the marshaller of the returning call reads and frees.
/// </summary>
class c_csharp_interopPINVOKE {
  delegate void ExceptionDelegate(int kind, string message, string paramName);
  /// <summary>
  /// Receives a pointer to length bytes and returns a BSTR pointer; the bytes are copied before
  /// returning, so nothing here keeps the native pointer after the call.
  /// </summary>
  delegate IntPtr StringDelegate(IntPtr bytes, int length);

  /// <summary>
  /// The delegates sit in static readonly fields so the garbage collector never reclaims them while
  /// native code still holds the function pointers made from them; a delegate passed only as a
  /// temporary could be collected, and the next callback would then jump into freed code.
  /// </summary>
  static readonly ExceptionDelegate exceptionDelegate = SetPendingException;
  static readonly StringDelegate stringDelegate = CreateString;

  [DllImport("c_csharp_interop")] static extern void SWIGRegisterCallbacks_c_csharp_interop(ExceptionDelegate exceptionCallback, StringDelegate stringCallback);

  static c_csharp_interopPINVOKE() {
    // Registering once, here, means every native call made through this class can already raise
    // exceptions and create strings.
    SWIGRegisterCallbacks_c_csharp_interop(exceptionDelegate, stringDelegate);
  }

  /// <summary>
  /// kind is the native error_kind: 0 IOException, 1 ArgumentException, 2 ArgumentNullException,
  /// 3 ArgumentOutOfRangeException.
  /// </summary>
  static void SetPendingException(int kind, string message, string paramName) {
    // Any kind other than 0, 1 and 2, not only 3, falls to ArgumentOutOfRangeException.
    switch (kind) {
      // Kind 0 uses only the message; paramName is dropped.
      case 0: SWIGPendingException.Set(new System.IO.IOException(message)); break;
      // ArgumentException takes (message, paramName), while ArgumentNullException and
      // ArgumentOutOfRangeException take (paramName, message), hence the swapped argument order
      // between these lines.
      case 1: SWIGPendingException.Set(new ArgumentException(message, paramName)); break;
      case 2: SWIGPendingException.Set(new ArgumentNullException(paramName, message)); break;
      default: SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message)); break;
    }
  }

  /// <summary>
  /// One char per byte, zero bytes included, so a metric file's buffer keeps every byte value.
  /// </summary>
  static IntPtr CreateString(IntPtr bytes, int length) {
    // A length of 0 gives an empty buffer and an empty string; a negative length makes the
    // allocation throw OverflowException.
    byte[] buffer = new byte[length];
    Marshal.Copy(bytes, buffer, 0, length);
    // Latin1 decodes each byte b to the char with code b, so bytes {3, 30, 0} become U+0003,
    // U+001E and U+0000. A BSTR carries its own length, so embedded zero chars survive into the
    // managed string, and mapping each char back to a byte restores the buffer exactly.
    return Marshal.StringToBSTR(Encoding.Latin1.GetString(buffer));
  }

  /// <summary>
  /// The error of the last native call on this thread, until the wrapper that made the call
  /// retrieves it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Every thread has its own slot, starting null, so an error raised during one thread's native
    /// call is never seen by another thread.
    /// </summary>
    [ThreadStatic] private static Exception pendingException;

    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Only the first error since the last Retrieve is kept; an error raised after it, before
    /// Retrieve, is dropped.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException == null)
        pendingException = e;
    }

    /// <summary>
    /// Returns null when nothing is pending, and clears the slot so the next native call on this
    /// thread starts clean.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// String parameters in all these imports use default marshalling: native code receives a
  /// temporary zero-terminated copy, and a null reference arrives as a null pointer.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern int tile_naming_from_string(string name);
  /// <summary>
  /// The marshaller turns the returned BSTR into a string and then frees it, so the native side
  /// must return a freshly allocated BSTR on every call, never a shared one.
  /// </summary>
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string instrument_type_to_string(int type);
  /// <summary>
  /// Each getter crosses into native code on every call; the first four are signed 64-bit values
  /// and the last two unsigned, matching their declared return types.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern long INTEROP_UTIL_TICKS_MASK_get();
  [DllImport("c_csharp_interop")] public static extern long INTEROP_UTIL_TICKS_THRESHOLD_get();
  [DllImport("c_csharp_interop")] public static extern long INTEROP_UTIL_TICKS_OFFSET_get();
  [DllImport("c_csharp_interop")] public static extern long INTEROP_UTIL_TICKS_NEG_OFFSET_get();
  [DllImport("c_csharp_interop")] public static extern ulong INTEROP_UTIL_TICKS_ENCODE_get();
  [DllImport("c_csharp_interop")] public static extern ulong INTEROP_UTIL_TICKS_1970_get();

  /// <summary>
  /// Each new_ returns a bare pointer that a wrapper must pair with exactly one call to the
  /// matching delete_; delete_ takes a HandleRef, so the wrapper cannot be collected while the
  /// delete runs.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_xml_file_not_found_exception(string mesg);
  [DllImport("c_csharp_interop")] public static extern void delete_xml_file_not_found_exception(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_xml_format_exception(string mesg);
  [DllImport("c_csharp_interop")] public static extern void delete_xml_format_exception(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_xml_parse_exception(string mesg);
  [DllImport("c_csharp_interop")] public static extern void delete_xml_parse_exception(HandleRef self);
  /// <summary>
  /// Pointer in and pointer out, with no HandleRef, so the caller must keep the owner of derived
  /// alive until the result is wrapped.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr xml_parse_exception_SWIGUpcast(IntPtr derived);

  /// <summary>
  /// The seven metric-set groups share one shape: new_ and delete_, a write_interop_to_buffer entry
  /// point returning the set's bytes as a string, and two read_interop entry points. The numeric
  /// suffixes only tell apart overloads across all sets, so corrected intensity uses write _1 and
  /// reads _2 and _3, while error metrics use write _2 and reads _4 and _5. Calling a wrong suffix
  /// would hand a set of one type to native code expecting another.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_corrected_intensity_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_corrected_intensity_metrics(HandleRef self);
  /// <summary>
  /// The string holds one char per byte of the serialized set, built through CreateString, so it
  /// compares directly with file bytes mapped to chars.
  /// </summary>
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_1(HandleRef metrics);
  /// <summary>
  /// useOut crosses with default bool marshalling, as a 4-byte value on the native side. The
  /// overload without it is a separate native entry point, not a managed default argument.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_2(string runDirectory, HandleRef metrics, bool useOut);
  /// <summary>
  /// A missing or malformed file produces no return value; it leaves a pending IOException for the
  /// wrapper to throw.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_3(string runDirectory, HandleRef metrics);

  /// <summary>
  /// Error metrics: write _2, reads _4 and _5.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_error_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_error_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_2(HandleRef metrics);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_4(string runDirectory, HandleRef metrics, bool useOut);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_5(string runDirectory, HandleRef metrics);

  /// <summary>
  /// Extraction metrics: write _3, reads _6 and _7.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_extraction_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_extraction_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_3(HandleRef metrics);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_6(string runDirectory, HandleRef metrics, bool useOut);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_7(string runDirectory, HandleRef metrics);

  /// <summary>
  /// Image metrics: write _4, reads _8 and _9.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_image_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_image_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_4(HandleRef metrics);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_8(string runDirectory, HandleRef metrics, bool useOut);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_9(string runDirectory, HandleRef metrics);

  /// <summary>
  /// Q metrics: write _5, reads _10 and _11.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_q_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_q_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_5(HandleRef metrics);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_10(string runDirectory, HandleRef metrics, bool useOut);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_11(string runDirectory, HandleRef metrics);

  /// <summary>
  /// Tile metrics: write _6, reads _12 and _13.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_tile_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_tile_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_6(HandleRef metrics);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_12(string runDirectory, HandleRef metrics, bool useOut);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_13(string runDirectory, HandleRef metrics);

  /// <summary>
  /// Index metrics: write _7, reads _14 and _15.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_base_index_metrics();
  [DllImport("c_csharp_interop")] public static extern void delete_base_index_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] [return: MarshalAs(UnmanagedType.BStr)] public static extern string write_interop_to_buffer__SWIG_7(HandleRef metrics);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_14(string runDirectory, HandleRef metrics, bool useOut);
  [DllImport("c_csharp_interop")] public static extern void read_interop__SWIG_15(string runDirectory, HandleRef metrics);
  /// <summary>
  /// Only the tile, image, q and index sets expose their records here; the corrected intensity,
  /// error and extraction sets are reachable only as whole buffers. Each result is a bare IntPtr,
  /// so whether it is ever deleted is decided by the wrapper that receives it.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr base_tile_metrics_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr base_image_metrics_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr base_q_metrics_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr base_index_metrics_metrics(HandleRef self);

  /// <summary>
  /// Of the record types, only tile_metric has readable fields here; image, q and index records can
  /// only be deleted through these imports.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void delete_tile_metric(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern uint tile_metric_lane(HandleRef self);
  /// <summary>
  /// A count is a float, so a tile read without the value reports NaN rather than zero.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern float tile_metric_clusterCount(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern float tile_metric_clusterCountPf(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void delete_image_metric(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void delete_q_metric(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void delete_index_metric(HandleRef self);

  /// <summary>
  /// The four vector groups map List&lt;T&gt; operations onto native calls one by one. Indexes and
  /// counts cross as int, while size, capacity and reserve use uint, so the wrappers convert
  /// between the two.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void delete_vector_tile_metrics(HandleRef self);
  /// <summary>
  /// Three constructors: empty, a copy of another vector passed by HandleRef, and empty with an int
  /// capacity.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_tile_metrics__SWIG_0();
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_tile_metrics__SWIG_1(HandleRef other);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_tile_metrics__SWIG_2(int capacity);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_Clear(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_Add(HandleRef self, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern uint vector_tile_metrics_size(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern uint vector_tile_metrics_capacity(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_reserve(HandleRef self, uint n);
  /// <summary>
  /// Both take an int index and return a bare pointer to an element, with no ownership flag
  /// attached.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_tile_metrics_getitemcopy(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_tile_metrics_getitem(HandleRef self, int index);
  /// <summary>
  /// Elements and vectors passed in go by HandleRef, so their wrappers stay alive for the whole
  /// native call.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_AddRange(HandleRef self, HandleRef values);
  /// <summary>
  /// Returns a pointer to a new vector holding count elements from index.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_tile_metrics_GetRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_RemoveAt(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_RemoveRange(HandleRef self, int index, int count);
  /// <summary>
  /// Takes no self: it builds and returns a new vector of count references to value.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_tile_metrics_Repeat(HandleRef value, int count);
  /// <summary>
  /// Two entry points for Reverse: the whole vector, or the range given by index and count.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_Reverse__SWIG_0(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_Reverse__SWIG_1(HandleRef self, int index, int count);
  /// <summary>
  /// Overwrites elements starting at index with those of values, without changing the count.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void vector_tile_metrics_SetRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// Image records: the same entry points as the tile group, under the vector_image_metrics_
  /// prefix.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void delete_vector_image_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_image_metrics__SWIG_0();
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_image_metrics__SWIG_1(HandleRef other);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_image_metrics__SWIG_2(int capacity);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_Clear(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_Add(HandleRef self, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern uint vector_image_metrics_size(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern uint vector_image_metrics_capacity(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_reserve(HandleRef self, uint n);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_image_metrics_getitemcopy(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_image_metrics_getitem(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_AddRange(HandleRef self, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_image_metrics_GetRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_RemoveAt(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_RemoveRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_image_metrics_Repeat(HandleRef value, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_Reverse__SWIG_0(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_image_metrics_SetRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// Q records: the same entry points again, under the vector_q_metrics_ prefix.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void delete_vector_q_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_q_metrics__SWIG_0();
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_q_metrics__SWIG_1(HandleRef other);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_q_metrics__SWIG_2(int capacity);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_Clear(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_Add(HandleRef self, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern uint vector_q_metrics_size(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern uint vector_q_metrics_capacity(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_reserve(HandleRef self, uint n);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_q_metrics_getitemcopy(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_q_metrics_getitem(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_AddRange(HandleRef self, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_q_metrics_GetRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_RemoveAt(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_RemoveRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_q_metrics_Repeat(HandleRef value, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_Reverse__SWIG_0(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_q_metrics_SetRange(HandleRef self, int index, HandleRef values);

  /// <summary>
  /// Index records: the same entry points, under the vector_index_metrics_ prefix.
  /// </summary>
  [DllImport("c_csharp_interop")] public static extern void delete_vector_index_metrics(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_index_metrics__SWIG_0();
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_index_metrics__SWIG_1(HandleRef other);
  [DllImport("c_csharp_interop")] public static extern IntPtr new_vector_index_metrics__SWIG_2(int capacity);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_Clear(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_Add(HandleRef self, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern uint vector_index_metrics_size(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern uint vector_index_metrics_capacity(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_reserve(HandleRef self, uint n);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_index_metrics_getitemcopy(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_index_metrics_getitem(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_AddRange(HandleRef self, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_index_metrics_GetRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_RemoveAt(HandleRef self, int index);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_RemoveRange(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern IntPtr vector_index_metrics_Repeat(HandleRef value, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_Reverse__SWIG_0(HandleRef self);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("c_csharp_interop")] public static extern void vector_index_metrics_SetRange(HandleRef self, int index, HandleRef values);
}
