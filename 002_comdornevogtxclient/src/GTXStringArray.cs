/*
 * Wraps a native list of text values behind a pointer held in a HandleRef, and forwards count,
 * resize, read and write calls through GTXClientWrapperPINVOKE. After every native call the
 * wrapper checks for a pending exception raised on the native side and rethrows it in .NET. The
 * ownership flag set at construction decides whether Dispose frees the native object; the public
 * constructors always create owned objects.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXStringArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so a derived wrapper can
  /// clear it after deleting its own native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXStringArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers such as the copy constructor can pass a null
  /// argument through to native code.
  /// </summary>
  internal static HandleRef getCPtr(GTXStringArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXStringArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before deleting, so a second Dispose or the finalizer never deletes
      // twice. The handle is zeroed even for objects this wrapper does not own.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXStringArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXStringArray() : this(GTXClientWrapperPINVOKE.new_GTXStringArray__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray(GTXStringArray in_chrdata) : this(GTXClientWrapperPINVOKE.new_GTXStringArray__SWIG_1(GTXStringArray.getCPtr(in_chrdata)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXStringArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(int count) {
    GTXClientWrapperPINVOKE.GTXStringArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public String GetValue(int rank) {
    String ret = GTXClientWrapperPINVOKE.GTXStringArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String[] GetValues() {
    IntPtr cPtr = GTXClientWrapperPINVOKE.GTXStringArray_GetValues(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    // Reads the native array of char pointers directly and converts each entry as ANSI text. The
    // length comes from GetCount; for example, a count of 3 yields a three-element string array.
    unsafe {
      char** ptr = (char**)cPtr.ToPointer();
      int count = GetCount();
      string[] arr_strs = new string[count];
      for (int i = 0; i < count; i++)
      {
              arr_strs[i] = Marshal.PtrToStringAnsi((System.IntPtr) ptr[i]);
      }

      return arr_strs;
    }
  }

  public void SetValue(int rank, String value) {
    GTXClientWrapperPINVOKE.GTXStringArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
