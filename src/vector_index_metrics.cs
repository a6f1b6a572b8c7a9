/*
 * Wraps a native vector of index_metric, held through a handle and the c_csharp_interopPINVOKE
 * calls, so .NET code can use it like a list. Public members pass swigCPtr to a native function,
 * and most afterwards test SWIGPendingException and throw what the native side left pending. The
 * native vector is deleted on Dispose or finalization only if this wrapper owns it. Enumeration
 * goes through the indexer and stops once Count changes from the value captured when the
 * enumerator was made.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vector_index_metrics : IDisposable, IEnumerable, IEnumerable<index_metric> {
  /// <summary>
  /// Native vector handle; reset to a zero handle by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native vector; false for wrappers over memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  System.Collections.Generic.IEnumerator<index_metric> System.Collections.Generic.IEnumerable<index_metric>.GetEnumerator() {
    return new vector_index_metricsEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new vector_index_metricsEnumerator(this);
  }

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn says whether this wrapper is responsible for deleting it.
  /// </summary>
  internal vector_index_metrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vector_index_metrics obj) {
    // Gives a zero handle for a null wrapper, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_index_metrics() {
    Dispose();
  }

  /// <summary>
  /// Called by the finalizer and by users. Under the lock, a zero handle means the work is done.
  /// The ownership flag is cleared before the delete so that no second delete can happen.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          c_csharp_interopPINVOKE.delete_vector_index_metrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to this() for an empty owned vector, then casts and adds each element in order; a wrong
  /// element type throws partway through, and the earlier adds are kept.
  /// </summary>
  public vector_index_metrics(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    IEnumerator en = c.GetEnumerator();
    try {
      while (en.MoveNext()) {
        Add((index_metric)en.Current);
      }
    }
    finally {
      // The enumerator is disposed only if it implements IDisposable.
      var disposable = en as IDisposable;
      if (disposable != null)
        disposable.Dispose();
    }
  }

  public bool IsFixedSize {
    get { return false; }
  }

  public bool IsReadOnly {
    get { return false; }
  }
  public index_metric this[int index]  {
    // Yields a non-owning wrapper over the stored element (see getitem).
    get {return getitem(index);}
    set {setitem(index, value);}
  }

  public int Capacity {
    get {
      return (int)capacity();
    } 
    set {
      // The int/uint comparison is done in long, so negatives throw too; with Count 2, setting 1
      // throws and setting 8 reserves 8.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Unsigned native size cast to int.
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get { return false; }
  }

  public void CopyTo(index_metric[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(index_metric[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation precedes copying, so an exception leaves the array unchanged. For example, with a
  /// length-3 array, arrayIndex 1 and count 3 give 4 &gt; 3 and throw. Elements come from
  /// getitemcopy, so the array holds owned copies.
  /// </summary>
  public void CopyTo(int index, index_metric[] array, int arrayIndex, int count)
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
  /// foreach binds to this concrete enumerator; the interface overloads create the same type.
  /// </summary>
  public vector_index_metricsEnumerator GetEnumerator() {
    return new vector_index_metricsEnumerator(this);
  }

  public void Clear() {
    c_csharp_interopPINVOKE.vector_index_metrics_Clear(swigCPtr);
  }

  public void Add(index_metric x) {
    // Sends the element's handle; getCPtr turns a null element into a zero handle.
    c_csharp_interopPINVOKE.vector_index_metrics_Add(swigCPtr, index_metric.getCPtr(x));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = c_csharp_interopPINVOKE.vector_index_metrics_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = c_csharp_interopPINVOKE.vector_index_metrics_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    c_csharp_interopPINVOKE.vector_index_metrics_reserve(swigCPtr, n);
  }

  public vector_index_metrics() : this(c_csharp_interopPINVOKE.new_vector_index_metrics__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructs an owned native vector from other's handle.
  /// </summary>
  public vector_index_metrics(vector_index_metrics other) : this(c_csharp_interopPINVOKE.new_vector_index_metrics__SWIG_1(vector_index_metrics.getCPtr(other)), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned vector and rethrows any native error once the wrapper exists.
  /// </summary>
  public vector_index_metrics(int capacity) : this(c_csharp_interopPINVOKE.new_vector_index_metrics__SWIG_2(capacity), true) {
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  private index_metric getitemcopy(int index) {
    // The copy is owned, so its wrapper frees it independently of the vector.
    index_metric ret = new index_metric(c_csharp_interopPINVOKE.vector_index_metrics_getitemcopy(swigCPtr, index), true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private index_metric getitem(int index) {
    // Not owned, so the element's memory stays with the vector; swigListRef keeps the vector
    // reachable while this wrapper is in use.
    index_metric ret = new index_metric(c_csharp_interopPINVOKE.vector_index_metrics_getitem(swigCPtr, index), false);
    ret.swigListRef = this;
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, index_metric val) {
    c_csharp_interopPINVOKE.vector_index_metrics_setitem(swigCPtr, index, index_metric.getCPtr(val));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vector_index_metrics values) {
    c_csharp_interopPINVOKE.vector_index_metrics_AddRange(swigCPtr, vector_index_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_index_metrics GetRange(int index, int count) {
    IntPtr cPtr = c_csharp_interopPINVOKE.vector_index_metrics_GetRange(swigCPtr, index, count);
    // Returns null for a zero pointer, otherwise a wrapper that owns the new vector.
    vector_index_metrics ret = (cPtr == IntPtr.Zero) ? null : new vector_index_metrics(cPtr, true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, index_metric x) {
    c_csharp_interopPINVOKE.vector_index_metrics_Insert(swigCPtr, index, index_metric.getCPtr(x));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vector_index_metrics values) {
    c_csharp_interopPINVOKE.vector_index_metrics_InsertRange(swigCPtr, index, vector_index_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    c_csharp_interopPINVOKE.vector_index_metrics_RemoveAt(swigCPtr, index);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    c_csharp_interopPINVOKE.vector_index_metrics_RemoveRange(swigCPtr, index, count);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public static vector_index_metrics Repeat(index_metric value, int count) {
    IntPtr cPtr = c_csharp_interopPINVOKE.vector_index_metrics_Repeat(index_metric.getCPtr(value), count);
    // Null on a zero pointer; otherwise the caller's wrapper owns the result.
    vector_index_metrics ret = (cPtr == IntPtr.Zero) ? null : new vector_index_metrics(cPtr, true);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    c_csharp_interopPINVOKE.vector_index_metrics_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    c_csharp_interopPINVOKE.vector_index_metrics_Reverse__SWIG_1(swigCPtr, index, count);
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, vector_index_metrics values) {
    c_csharp_interopPINVOKE.vector_index_metrics_SetRange(swigCPtr, index, vector_index_metrics.getCPtr(values));
    if (c_csharp_interopPINVOKE.SWIGPendingException.Pending) throw c_csharp_interopPINVOKE.SWIGPendingException.Retrieve();
  }


  public sealed class vector_index_metricsEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<index_metric>, IDisposable {
    /// <summary>
    /// Collection being enumerated; every step reads through it.
    /// </summary>
    private vector_index_metrics collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at creation; MoveNext and Reset compare against it.
    /// </summary>
    private int currentSize;

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public vector_index_metricsEnumerator(vector_index_metrics collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Capturing the count here makes any later Add or Remove end the enumeration.
      currentSize = collectionRef.Count;
    }

    public index_metric Current {
      get {
        // Guard order: before the first MoveNext, past the captured end, then no current element.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (index_metric)currentObject;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Requires a next index and an unchanged count; for an empty vector, the first call sees 0 <
      // 0 false and returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each element is a non-owning wrapper returned by the indexer.
        currentObject = collectionRef[currentIndex];
      } else {
        // Dropping the element makes Current throw after a failed move.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is already rewound when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    
   /// <summary>
   /// Rewinds only; the underlying vector is left alive.
   /// </summary>
   public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }
}
