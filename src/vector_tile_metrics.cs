/*
 * Presents a native vector of tile_metric, reached through swigCPtr, as a .NET list that supports
 * indexing, range edits and foreach. Every member calls into c_csharp_interopPINVOKE, and most of
 * them then throw the exception held in SWIGPendingException if one is pending. Reading by index
 * yields tile_metric wrappers that do not own their native object and have swigListRef set to this
 * vector; CopyTo instead fills arrays with owned copies. The native vector is deleted by Dispose
 * or the finalizer only while swigCMemOwn is true, and the nested enumerator reacts to a changed
 * element count but not to edits of single elements.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vector_tile_metrics : IDisposable, IEnumerable, IEnumerable<tile_metric> {
  /// <summary>
  /// The HandleRef records this wrapper as owner, keeping it reachable while native calls use the
  /// pointer; it is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native vector; cleared just before
  /// deletion so deletion happens once.
  /// </summary>
  protected bool swigCMemOwn;

  System.Collections.Generic.IEnumerator<tile_metric> System.Collections.Generic.IEnumerable<tile_metric>.GetEnumerator() {
    return new vector_tile_metricsEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new vector_tile_metricsEnumerator(this);
  }

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn decides whether Dispose deletes it, and GetRange and
  /// Repeat pass true.
  /// </summary>
  internal vector_tile_metrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vector_tile_metrics obj) {
    // Null becomes a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_tile_metrics() {
    Dispose();
  }

  public virtual void Dispose() {
    // Once the handle is zero, further Dispose calls skip everything; other members then pass a
    // zero handle to native code.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_vector_tile_metrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once the native vector has been released.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Begins with an empty owned vector, then adds each item; an item that is not a tile_metric
  /// fails the foreach cast with InvalidCastException.
  /// </summary>
  public vector_tile_metrics(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (tile_metric element in c) {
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
  /// Get returns a non-owning wrapper via getitem; set hands the value's native pointer to
  /// vector_tile_metrics_setitem.
  /// </summary>
  public tile_metric this[int index]  {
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
    // A capacity smaller than Count throws: with 10 elements, setting 5 raises
    // ArgumentOutOfRangeException.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Native size is unsigned and is cast to int.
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
  /// Copies the whole vector to the start of the array.
  /// </summary>
  public void CopyTo(tile_metric[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies the whole vector, placing element 0 at arrayIndex.
  /// </summary>
  public void CopyTo(tile_metric[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Null, negative arguments and multi-dimensional arrays are rejected before bounds: Count 5 with
  /// index 3 and count 3 needs 6 and throws ArgumentException. Each copied element comes from
  /// getitemcopy and owns its own native object.
  /// </summary>
  public void CopyTo(int index, tile_metric[] array, int arrayIndex, int count)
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
  /// Typed enumerator returned directly, so foreach over this class uses it.
  /// </summary>
  public vector_tile_metricsEnumerator GetEnumerator() {
    return new vector_tile_metricsEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class vector_tile_metricsEnumerator : IEnumerator
    , System.Collections.Generic.IEnumerator<tile_metric>
    , System.IDisposable
  {
    private vector_tile_metrics collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Element count recorded at construction and compared on every MoveNext.
    /// </summary>
    private int currentSize;

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public vector_tile_metricsEnumerator(vector_tile_metrics collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public tile_metric Current {
      // Checked in this order: enumeration not begun, index beyond the recorded size, then no
      // element held.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (tile_metric)currentObject;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only if the next index is below Count and Count equals the recorded size:
      // recorded 4, an Add making 5 stops enumeration at the next call.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetched through the indexer, so Current points into the native vector.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first and then checks the size, so a throwing Reset still leaves the enumerator
    /// rewound.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets only the position; the vector is untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// No pending-exception check follows this native call, unlike Add.
  /// </summary>
  public void Clear() {
    c_csharp_interopPINVOKE.vector_tile_metrics_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends x through its native pointer, then throws any exception the native call left pending.
  /// </summary>
  public void Add(tile_metric x) {
    c_csharp_interopPINVOKE.vector_tile_metrics_Add(swigCPtr, tile_metric.getCPtr(x));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native element count, unsigned; Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = c_csharp_interopPINVOKE.vector_tile_metrics_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = c_csharp_interopPINVOKE.vector_tile_metrics_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    c_csharp_interopPINVOKE.vector_tile_metrics_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Empty native vector, owned and deleted by this wrapper.
  /// </summary>
  public vector_tile_metrics() : this(c_csharp_interopPINVOKE.new_vector_tile_metrics__SWIG_0(), true) {
  }

  /// <summary>
  /// New owned native vector built from other; a null other is passed as a zero pointer.
  /// </summary>
  public vector_tile_metrics(vector_tile_metrics other) : this(c_csharp_interopPINVOKE.new_vector_tile_metrics__SWIG_1(vector_tile_metrics.getCPtr(other)), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned native vector created from the requested capacity, with a pending-exception check after.
  /// </summary>
  public vector_tile_metrics(int capacity) : this(c_csharp_interopPINVOKE.new_vector_tile_metrics__SWIG_2(capacity), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned wrapper: it deletes its native tile_metric itself, apart from this vector.
  /// </summary>
  private tile_metric getitemcopy(int index) {
    tile_metric ret = new tile_metric(c_csharp_interopPINVOKE.vector_tile_metrics_getitemcopy(swigCPtr, index), true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private tile_metric getitem(int index) {
    // Non-owning wrapper, so its disposal never deletes storage belonging to this vector.
    tile_metric ret = new tile_metric(c_csharp_interopPINVOKE.vector_tile_metrics_getitem(swigCPtr, index), false);
    ret.swigListRef = this;
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, tile_metric val) {
    c_csharp_interopPINVOKE.vector_tile_metrics_setitem(swigCPtr, index, tile_metric.getCPtr(val));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vector_tile_metrics values) {
    c_csharp_interopPINVOKE.vector_tile_metrics_AddRange(swigCPtr, vector_tile_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_tile_metrics GetRange(int index, int count) {
    // Null when native code returns a zero pointer; otherwise a new owned vector.
    IntPtr cPtr = c_csharp_interopPINVOKE.vector_tile_metrics_GetRange(swigCPtr, index, count);
    vector_tile_metrics ret = (cPtr == IntPtr.Zero) ? null : new vector_tile_metrics(cPtr, true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, tile_metric x) {
    c_csharp_interopPINVOKE.vector_tile_metrics_Insert(swigCPtr, index, tile_metric.getCPtr(x));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vector_tile_metrics values) {
    c_csharp_interopPINVOKE.vector_tile_metrics_InsertRange(swigCPtr, index, vector_tile_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    c_csharp_interopPINVOKE.vector_tile_metrics_RemoveAt(swigCPtr, index);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    c_csharp_interopPINVOKE.vector_tile_metrics_RemoveRange(swigCPtr, index, count);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public static vector_tile_metrics Repeat(tile_metric value, int count) {
    // Static; returns a new owned vector of count copies of value, or null for a zero native
    // pointer.
    IntPtr cPtr = c_csharp_interopPINVOKE.vector_tile_metrics_Repeat(tile_metric.getCPtr(value), count);
    vector_tile_metrics ret = (cPtr == IntPtr.Zero) ? null : new vector_tile_metrics(cPtr, true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Whole-vector reverse with no pending-exception check, unlike the ranged overload.
    c_csharp_interopPINVOKE.vector_tile_metrics_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    c_csharp_interopPINVOKE.vector_tile_metrics_Reverse__SWIG_1(swigCPtr, index, count);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes values' pointer, or a zero handle if values is null, with the starting index.
  /// </summary>
  public void SetRange(int index, vector_tile_metrics values) {
    c_csharp_interopPINVOKE.vector_tile_metrics_SetRange(swigCPtr, index, vector_tile_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

}
