/*
 * Exposes read-only metadata of a native file-description object: its type, flags, dimension and
 * counts, a grid's origin, steps, node counts and rotation angles, the names of its coordinate and
 * line variables, and its fault information. Each getter passes swigCPtr to one
 * GTXClientWrapperPINVOKE function, then rethrows any exception the native side left pending
 * before returning. Instances come from the default constructor, from a copy of another instance,
 * or internally from an existing native pointer. The native object is deleted on Dispose or
 * finalization only when swigCMemOwn is set.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXFileInfo : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the object mid-call; after Dispose it holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// second call, or the finalizer after an explicit call, deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views a native object owned elsewhere, and Dispose
  /// leaves that object alive.
  /// </summary>
  internal GTXFileInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero handle for a null wrapper instead of throwing, so null reaches the
  /// native side as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(GTXFileInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which does nothing on the native side if Dispose already ran.
  /// </summary>
  ~GTXFileInfo() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can delete their own native type first and then call this;
  /// GC.SuppressFinalize runs even when the handle is already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFileInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// FILE_TYPE_ANY is -1 and the rest number on from it: FILE_TYPE_POINTS 0,
  /// FILE_TYPE_GRAVITY_LINES 1, FILE_TYPE_CORE_LINES 2, FILE_TYPE_GRID 3, FILE_TYPE_INVALID 4.
  /// GetFileType relies on these numbers matching the native ones.
  /// </summary>
  public enum FileType
  { FILE_TYPE_ANY=-1,
    FILE_TYPE_POINTS,
    FILE_TYPE_GRAVITY_LINES,
    FILE_TYPE_CORE_LINES,
    FILE_TYPE_GRID,
    FILE_TYPE_INVALID
  };

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has already wrapped the
  /// returned pointer with ownership.
  /// </summary>
  public GTXFileInfo() : this(GTXClientWrapperPINVOKE.new_GTXFileInfo__SWIG_0(), true) {
	if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns whatever pointer the native copy function returns, separately from in_finfo's handle and
  /// ownership flag; a null in_finfo is passed on as a zero handle.
  /// </summary>
  public GTXFileInfo(GTXFileInfo in_finfo) : this(GTXClientWrapperPINVOKE.new_GTXFileInfo__SWIG_1(GTXFileInfo.getCPtr(in_finfo)), true) {
	if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int straight to FileType without checking, so native 3 becomes FILE_TYPE_GRID
  /// and a number outside -1 to 4 yields an unnamed enum value.
  /// </summary>
  public GTXFileInfo.FileType GetFileType() {
    GTXFileInfo.FileType ret = (GTXFileInfo.FileType)GTXClientWrapperPINVOKE.GTXFileInfo_GetFileType(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every getter here, reads the value anew from the native object on each call and caches
  /// nothing in the wrapper.
  /// </summary>
  public string GetLinkedFileName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetLinkedFileName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetFaultedFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetFaultedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetPolygonFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetPolygonFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts such as dimension, samples and items come back as plain int with no range check on this
  /// side.
  /// </summary>
  public int GetDimension() {
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetDimension(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetSampleNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetSampleNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetItemNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetItemNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Origin, step and node-count getters for each of X, Y and Z are separate native calls, so
  /// reading a full grid description takes nine round trips, plus four more for the rotation flag
  /// and angles.
  /// </summary>
  public double GetGridX0() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridX0(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridY0() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridY0(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridZ0() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridZ0(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridDX() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridDX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridDY() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridDY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridDZ() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridDZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetGridNX() {
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridNX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetGridNY() {
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridNY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetGridNZ() {
    int ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridNZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper reads this flag and the three angles independently and does not relate them.
  /// </summary>
  public bool GetGridRotatedFlag() {
    bool ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridRotatedFlag(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridAngleAroundZ() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridAngleAroundZ(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridAngleAroundY() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridAngleAroundY(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGridAngleAroundX() {
    double ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetGridAngleAroundX(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each variable-name getter returns a managed string built from the native result, so the
  /// returned value stays usable after this wrapper is disposed.
  /// </summary>
  public string GetSampleNumberVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetSampleNumberVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetLineNameVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetLineNameVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetLineNumberVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetLineNumberVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetRelativeNumberVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetRelativeNumberVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetXCoordinateVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetXCoordinateVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetYCoordinateVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetYCoordinateVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetZCoordinateVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetZCoordinateVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Core begin and end names come in X, Y, Z triples, six getters in all, each a separate native
  /// call.
  /// </summary>
  public string GetXCoreBeginVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetXCoreBeginVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetYCoreBeginVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetYCoreBeginVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetZCoreBeginVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetZCoreBeginVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetXCoreEndVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetXCoreEndVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetYCoreEndVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetYCoreEndVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetZCoreEndVariableName() {
    string ret = GTXClientWrapperPINVOKE.GTXFileInfo_GetZCoreEndVariableName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes ownership true to GTXFaultInfo, making the returned object responsible for that native
  /// pointer; it is constructed before the pending-exception check runs.
  /// </summary>
  public GTXFaultInfo GetFaultInfo() {
    GTXFaultInfo ret = new GTXFaultInfo(GTXClientWrapperPINVOKE.GTXFileInfo_GetFaultInfo(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
