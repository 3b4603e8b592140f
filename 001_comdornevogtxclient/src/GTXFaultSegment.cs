/*
 * Wraps a native fault segment object behind a managed IDisposable handle. Each getter and setter
 * forwards swigCPtr to a GTXClientWrapperPINVOKE entry point, then checks SWIGPendingException and
 * rethrows anything the native call left pending, so errors surface as managed exceptions right
 * after the call that caused them. The accessors cover X, Y and Z values at indices 1 to 3, V
 * values at indices 1 to 3, and an integer priority. Native memory is released only through
 * Dispose or the finalizer, and only when swigCMemOwn marks this wrapper as the owner.
 */
using System;
using System.Runtime.InteropServices;

namespace com.dornevo.gtxclient {

public class GTXFaultSegment : IDisposable {
  /// <summary>
  /// The native pointer is held with this object as the HandleRef wrapper, so the managed instance
  /// stays reachable while a native call is using the handle; it is reset to IntPtr.Zero once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; both public constructors
  /// pass true, while the internal constructor lets the caller choose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, Dispose only forgets the pointer and
  /// never calls delete_GTXFaultSegment.
  /// </summary>
  internal GTXFaultSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the raw handle to pass into native calls; a null wrapper maps to a zero handle instead
  /// of throwing here, which is what the copy constructor receives for a null argument.
  /// </summary>
  internal static HandleRef getCPtr(GTXFaultSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release logic as Dispose for instances that were never disposed explicitly.
  /// </summary>
  ~GTXFaultSegment() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete call and the handle is zeroed afterwards, so a second
  /// Dispose, or the finalizer after an explicit Dispose, finds a zero handle and deletes nothing.
  /// Non-owning wrappers skip the delete but still drop the pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFaultSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed explicitly, the object is not finalized again, which avoids a second pass
      // through this method from the finalizer thread.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native segment owned by this wrapper; the pending check right after
  /// construction turns a native construction failure into a managed exception.
  /// </summary>
  public GTXFaultSegment() : this(GTXClientWrapperPINVOKE.new_GTXFaultSegment__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from fseg's pointer and owns the result (true) regardless of
  /// whether fseg owns its own pointer.
  /// </summary>
  public GTXFaultSegment(GTXFaultSegment fseg) : this(GTXClientWrapperPINVOKE.new_GTXFaultSegment__SWIG_1(GTXFaultSegment.getCPtr(fseg)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter reads the value first and checks for a pending exception afterwards, so when the
  /// native call failed the value read is discarded and the exception is thrown instead.
  /// </summary>
  public double GetX1() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetX1(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetY1() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetY1(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZ1() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetZ1(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetX2() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetX2(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetY2() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetY2(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZ2() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetZ2(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetX3() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetX3(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetY3() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetY3(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZ3() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetZ3(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetV1() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetV1(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetV2() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetV2(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetV3() {
    double ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetV3(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a plain int with no range check on this side.
  /// </summary>
  public int GetPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters pass the value straight through with no check here; a native error shows up only as
  /// the exception thrown right after the call.
  /// </summary>
  public void SetX1(double X1) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetX1(swigCPtr, X1);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY1(double Y1) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetY1(swigCPtr, Y1);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ1(double Z1) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetZ1(swigCPtr, Z1);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX2(double X2) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetX2(swigCPtr, X2);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY2(double Y2) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetY2(swigCPtr, Y2);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ2(double Z2) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetZ2(swigCPtr, Z2);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX3(double X3) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetX3(swigCPtr, X3);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY3(double Y3) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetY3(swigCPtr, Y3);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ3(double Z3) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetZ3(swigCPtr, Z3);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetV1(double V1) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetV1(swigCPtr, V1);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetV2(double V2) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetV2(swigCPtr, V2);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetV3(double V3) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetV3(swigCPtr, V3);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPriority(int priority) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetPriority(swigCPtr, priority);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
