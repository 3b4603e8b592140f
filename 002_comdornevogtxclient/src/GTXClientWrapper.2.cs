/*
 * Wraps native byte arrays, wireframes, fault systems and fault summaries behind .NET classes that
 * all follow one pattern. Each class holds a native pointer and a flag saying whether it must
 * delete that pointer. Every method passes the pointer to a matching GTXClientWrapperPINVOKE entry
 * point, then checks for a pending native error before returning. Objects from the public
 * constructors and from the GetWireframeObject and GetFault accessors own their native memory,
 * which Dispose or the finalizer frees exactly once.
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

/// <summary>
/// Native wireframe holding a name, an RGB colour and an indexed list of wireframe objects.
/// </summary>
public class GTXWireframe : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXWireframe(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXWireframe obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXWireframe() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXWireframe(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXWireframe() : this(GTXClientWrapperPINVOKE.new_GTXWireframe__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies wireframe in native code; the new wrapper owns the copy.
  /// </summary>
  public GTXWireframe(GTXWireframe wireframe) : this(GTXClientWrapperPINVOKE.new_GTXWireframe__SWIG_1(GTXWireframe.getCPtr(wireframe)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = GTXClientWrapperPINVOKE.GTXWireframe_GetName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetColorR() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetColorR(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetColorG() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetColorG(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetColorB() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetColorB(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the upper bound for the rank accepted by GetWireframeObject.
  /// </summary>
  public int GetObjectsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframe_GetObjectsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper that owns the returned pointer, so the caller should dispose
  /// every object it fetches.
  /// </summary>
  public GTXWireframeObject GetWireframeObject(int rank) {
    GTXWireframeObject ret = new GTXWireframeObject(GTXClientWrapperPINVOKE.GTXWireframe_GetWireframeObject(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    GTXClientWrapperPINVOKE.GTXWireframe_SetName(swigCPtr, name);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three components go to native code as given, with no clamping here.
  /// </summary>
  public void SetColorRGB(int r, int g, int b) {
    GTXClientWrapperPINVOKE.GTXWireframe_SetColorRGB(swigCPtr, r, g, b);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg0 keeps its own ownership flag, so its wrapper still frees its native object when disposed.
  /// </summary>
  public void AddObject(GTXWireframeObject arg0) {
    GTXClientWrapperPINVOKE.GTXWireframe_AddObject(swigCPtr, GTXWireframeObject.getCPtr(arg0));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Native fault system holding a 2D flag, an auxiliary-variable flag, a test value and an indexed
/// list of faults.
/// </summary>
public class GTXFaultSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXFaultSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXFaultSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXFaultSystem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFaultSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXFaultSystem() : this(GTXClientWrapperPINVOKE.new_GTXFaultSystem__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies fsys in native code; null becomes a zero handle through getCPtr.
  /// </summary>
  public GTXFaultSystem(GTXFaultSystem fsys) : this(GTXClientWrapperPINVOKE.new_GTXFaultSystem__SWIG_1(GTXFaultSystem.getCPtr(fsys)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFaults2DFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetFaults2DFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetAuxiliaryVarUsedFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetAuxiliaryVarUsedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same value that SetAuxiliaryVarTest stores, read back from native code.
  /// </summary>
  public double GetAuxiliaryVarTest() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetAuxiliaryVarTest(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper bound for the rank passed to GetFault.
  /// </summary>
  public int GetFaultsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultSystem_GetFaultsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetWireframeObject, this returns a new owning wrapper on every call, which the caller
  /// must dispose.
  /// </summary>
  public GTXFault GetFault(int rank) {
    GTXFault ret = new GTXFault(GTXClientWrapperPINVOKE.GTXFaultSystem_GetFault(swigCPtr, rank), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter writes straight to the native object, and the matching getter reads the value
  /// back.
  /// </summary>
  public void SetFaults2DFlag(bool value) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_SetFaults2DFlag(swigCPtr, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAuxiliaryVarUsedFlag(bool avu) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_SetAuxiliaryVarUsedFlag(swigCPtr, avu);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAuxiliaryVarTest(double avt) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_SetAuxiliaryVarTest(swigCPtr, avt);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// fault's wrapper keeps ownership of its own native object after the add.
  /// </summary>
  public void AddFault(GTXFault fault) {
    GTXClientWrapperPINVOKE.GTXFaultSystem_AddFault(swigCPtr, GTXFault.getCPtr(fault));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Read-only native summary of a fault set; besides the constructors it offers only getters.
/// </summary>
public class GTXFaultInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GTXFaultInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXFaultInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXFaultInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFaultInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXFaultInfo() : this(GTXClientWrapperPINVOKE.new_GTXFaultInfo__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies in_finfo in native code into a new object this wrapper owns.
  /// </summary>
  public GTXFaultInfo(GTXFaultInfo in_finfo) : this(GTXClientWrapperPINVOKE.new_GTXFaultInfo__SWIG_1(GTXFaultInfo.getCPtr(in_finfo)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFaults2DFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetFaults2DFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetAuxiliaryVarUsedFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetAuxiliaryVarUsedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFaultsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetFaultsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Segment count is reported separately from GetFaultsNumber.
  /// </summary>
  public int GetSegmentsNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetSegmentsNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimum, maximum and authorized priorities are each read by their own native call, with no
  /// relation between them enforced here.
  /// </summary>
  public int GetMinimumPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetMinimumPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaximumPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetMaximumPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAuthorizedPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultInfo_GetAuthorizedPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
