/*
 * Presents a native vector of q_metric, reached through swigCPtr, as a .NET list with indexing,
 * range edits and enumeration. Each operation forwards to c_csharp_interopPINVOKE, and most then
 * throw the exception held by SWIGPendingException when one is pending. Indexed reads give
 * non-owning q_metric wrappers that record this vector in swigListRef, while CopyTo hands out
 * owned copies. Dispose or the finalizer deletes the native vector only while swigCMemOwn is set,
 * and the nested enumerator notices changes in element count but not changes to single elements.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vector_q_metrics : IDisposable, IEnumerable, IEnumerable<q_metric> {
  /// <summary>
  /// The HandleRef names this wrapper as its owner, so the wrapper stays reachable while a native
  /// call uses the pointer; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared before deletion so the
  /// vector is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  System.Collections.Generic.IEnumerator<q_metric> System.Collections.Generic.IEnumerable<q_metric>.GetEnumerator() {
    return new vector_q_metricsEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new vector_q_metricsEnumerator(this);
  }

  /// <summary>
  /// Wraps an existing native pointer; GetRange and Repeat pass true so their new vectors are
  /// deleted with the wrapper.
  /// </summary>
  internal vector_q_metrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vector_q_metrics obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_q_metrics() {
    Dispose();
  }

  public virtual void Dispose() {
    // The zero-handle check makes repeated Dispose calls do nothing; after disposal every other
    // member passes a zero handle to native code.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_vector_q_metrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native vector is already released, so the finalizer does not need to run again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector through this(); the typed foreach casts each element, so any
  /// item that is not a q_metric throws InvalidCastException.
  /// </summary>
  public vector_q_metrics(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (q_metric element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper from getitem; the setter passes the value's native
  /// pointer to vector_q_metrics_setitem.
  /// </summary>
  public q_metric this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    // Rejects capacities below the current Count: with 10 elements, setting 5 throws
    // ArgumentOutOfRangeException.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// The native size is a uint and is cast to int here.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies every element, starting at vector index 0 and array index 0.
  /// </summary>
  public void CopyTo(q_metric[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(q_metric[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks null, negative arguments and rank first, then bounds: with Count 5, index 3 and count 3
  /// give 6 &gt; 5 and throw ArgumentException. Elements come from getitemcopy, so the array holds
  /// owned copies that do not point into this vector.
  /// </summary>
  public void CopyTo(int index, q_metric[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so a foreach over this class binds to it directly.
  /// </summary>
  public vector_q_metricsEnumerator GetEnumerator() {
    return new vector_q_metricsEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class vector_q_metricsEnumerator : IEnumerator
    , System.Collections.Generic.IEnumerator<q_metric>
    , System.IDisposable
  {
    private vector_q_metrics collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count recorded when the enumerator is created; MoveNext compares every later Count against
    /// it.
    /// </summary>
    private int currentSize;

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public vector_q_metricsEnumerator(vector_q_metrics collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public q_metric Current {
      // Checks run in order: not yet moved, index past the recorded size, then no element held.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (q_metric)currentObject;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moves only while the next index is below Count and Count still equals the recorded size:
      // with 4 recorded, an Add that makes Count 5 ends enumeration at the next call.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so Current is a non-owning wrapper into the native vector.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is rewound before the size check, so it is rewound even when the check throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the position; the vector itself is left as it is.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Unlike Add, no pending native exception is checked after this call.
  /// </summary>
  public void Clear() {
    c_csharp_interopPINVOKE.vector_q_metrics_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes x's native pointer to vector_q_metrics_Add, then throws any exception left pending by
  /// the native call.
  /// </summary>
  public void Add(q_metric x) {
    c_csharp_interopPINVOKE.vector_q_metrics_Add(swigCPtr, q_metric.getCPtr(x));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = c_csharp_interopPINVOKE.vector_q_metrics_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = c_csharp_interopPINVOKE.vector_q_metrics_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    c_csharp_interopPINVOKE.vector_q_metrics_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public vector_q_metrics() : this(c_csharp_interopPINVOKE.new_vector_q_metrics__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other; a null other reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public vector_q_metrics(vector_q_metrics other) : this(c_csharp_interopPINVOKE.new_vector_q_metrics__SWIG_1(vector_q_metrics.getCPtr(other)), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_q_metrics(int capacity) : this(c_csharp_interopPINVOKE.new_vector_q_metrics__SWIG_2(capacity), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built with ownership, so it deletes its own native q_metric independently of
  /// this vector.
  /// </summary>
  private q_metric getitemcopy(int index) {
    q_metric ret = new q_metric(c_csharp_interopPINVOKE.vector_q_metrics_getitemcopy(swigCPtr, index), true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private q_metric getitem(int index) {
    // Built without ownership, so disposing the element never deletes storage held by this vector.
    q_metric ret = new q_metric(c_csharp_interopPINVOKE.vector_q_metrics_getitem(swigCPtr, index), false);
    ret.swigListRef = this;
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, q_metric val) {
    c_csharp_interopPINVOKE.vector_q_metrics_setitem(swigCPtr, index, q_metric.getCPtr(val));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vector_q_metrics values) {
    c_csharp_interopPINVOKE.vector_q_metrics_AddRange(swigCPtr, vector_q_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_q_metrics GetRange(int index, int count) {
    // A zero native pointer yields null; any other pointer becomes a new owned vector.
    IntPtr cPtr = c_csharp_interopPINVOKE.vector_q_metrics_GetRange(swigCPtr, index, count);
    vector_q_metrics ret = (cPtr == IntPtr.Zero) ? null : new vector_q_metrics(cPtr, true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, q_metric x) {
    c_csharp_interopPINVOKE.vector_q_metrics_Insert(swigCPtr, index, q_metric.getCPtr(x));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vector_q_metrics values) {
    c_csharp_interopPINVOKE.vector_q_metrics_InsertRange(swigCPtr, index, vector_q_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    c_csharp_interopPINVOKE.vector_q_metrics_RemoveAt(swigCPtr, index);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    c_csharp_interopPINVOKE.vector_q_metrics_RemoveRange(swigCPtr, index, count);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public static vector_q_metrics Repeat(q_metric value, int count) {
    // Static: builds a new owned vector holding count entries of value, or null when native code
    // returns a zero pointer.
    IntPtr cPtr = c_csharp_interopPINVOKE.vector_q_metrics_Repeat(q_metric.getCPtr(value), count);
    vector_q_metrics ret = (cPtr == IntPtr.Zero) ? null : new vector_q_metrics(cPtr, true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses the whole vector without a pending-exception check, unlike the ranged overload
    // below.
    c_csharp_interopPINVOKE.vector_q_metrics_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    c_csharp_interopPINVOKE.vector_q_metrics_Reverse__SWIG_1(swigCPtr, index, count);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other vector's pointer, or a zero handle when values is null, along with the
  /// starting index.
  /// </summary>
  public void SetRange(int index, vector_q_metrics values) {
    c_csharp_interopPINVOKE.vector_q_metrics_SetRange(swigCPtr, index, vector_q_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

}
