/*
 * Wraps a native byte array behind a .NET class. It holds a native pointer and a flag saying
 * whether it must delete that pointer. Every method passes the pointer to a matching
 * GTXClientWrapperPINVOKE entry point, then checks for a pending native error before returning.
 * Objects from the public constructors own their native memory, which Dispose or the finalizer
 * frees exactly once.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Resizable native byte buffer with indexed reads and writes, plus a bulk copy into a managed
/// array.
/// </summary>
public class GTXByteArray : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose sets it false before
  /// deleting so the delete cannot run a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it or only
  /// forget it.
  /// </summary>
  internal GTXByteArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to a copy constructor or Add method
  /// sends a null pointer to native code rather than throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(GTXByteArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GTXByteArray() {
    Dispose();
  }

  /// <summary>
  /// An owned pointer is deleted, then the handle is zeroed; a pointer that is not owned is only
  /// zeroed. A second call finds a zero handle and skips both steps.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXByteArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native array that this wrapper owns.
  /// </summary>
  public GTXByteArray() : this(GTXClientWrapperPINVOKE.new_GTXByteArray__SWIG_0(), true) {
    // Native failures are recorded as a pending exception rather than thrown across the native
    // boundary; this check rethrows it in managed code, and every method below repeats it.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// count is passed separately from values, and this code does not check it against values.Length.
  /// </summary>
  public GTXByteArray(int count, byte[] values) : this(GTXClientWrapperPINVOKE.new_GTXByteArray__SWIG_1(count, values), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for a copy of in_bytearray, so the two wrappers own separate native buffers.
  /// </summary>
  public GTXByteArray(GTXByteArray in_bytearray) : this(GTXClientWrapperPINVOKE.new_GTXByteArray__SWIG_2(GTXByteArray.getCPtr(in_bytearray)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXByteArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the native element count, which later GetCount and GetValues calls reflect.
  /// </summary>
  public void Resize(int count) {
    GTXClientWrapperPINVOKE.GTXByteArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// rank is passed straight through, with no bounds check on the managed side.
  /// </summary>
  public byte GetValue(int rank) {
    byte ret = GTXClientWrapperPINVOKE.GTXByteArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int rank, byte value) {
    GTXClientWrapperPINVOKE.GTXByteArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native buffer into a new managed array, so the result stays valid after this object
  /// is disposed or resized. For a count of 3, the bytes at offsets 0, 1 and 2 fill
  /// managedData[0..2]. The method needs compiling with unsafe code enabled.
  /// </summary>
  public byte[] GetValues() {
    unsafe
    {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXByteArray_GetValues(swigCPtr);
    // Checked before the pointer is dereferenced, so a native error is thrown instead of the
    // buffer being read.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    byte* values = (byte *) cPtr;
    // The length comes from a separate native call made after the pointer is fetched; GetCount
    // throws on its own pending error.
    int count = GetCount();
    byte[] managedData = new byte[count];
    for (int i = 0; i < count; i++) {
      managedData[i] = values[i];
    }
    return managedData;
    }
  }
}

}
