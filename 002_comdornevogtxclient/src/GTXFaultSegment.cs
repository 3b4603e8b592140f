/*
 * Wraps a native fault-segment object holding three 3D points (X, Y and Z for points 1 to 3),
 * three values V1 to V3 and an integer priority. Each field is read or written by one native call.
 * Instances come from the default constructor, the copy constructor, or from an existing pointer
 * with a stated ownership. The two public constructors always own their native object. After every
 * native call, an exception pending from the native side is checked and thrown, so a failing call
 * throws instead of returning silently. Dispose, whether called directly or by the finalizer,
 * deletes the native object only when this wrapper owns it, and then zeroes the pointer.
 */
namespace com.dornevo.gtxclient {

using global::System;
using global::System.Runtime.InteropServices;

public class GTXFaultSegment : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete, so
  /// repeated Dispose calls delete at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, this wrapper never deletes the native object; whoever holds it keeps
  /// responsibility for freeing it.
  /// </summary>
  internal GTXFaultSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this to HandleRef keeps the wrapper reachable for the duration of any native call
    // that uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GTXFaultSegment obj) {
    // Null maps to a zero pointer, which is how the copy constructor forwards a null fseg.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXFaultSegment() {
    // Finalization goes through Dispose, so the same ownership rule decides whether native memory
    // is freed.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes explicit Dispose against the finalizer, so the flag and pointer are read
    // and changed together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXFaultSegment(swigCPtr);
        }
        // After this, every accessor passes a zero pointer. What that does depends on the native
        // side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the pointer was already zero, so calling Dispose again does nothing
      // further.
      GC.SuppressFinalize(this);
    }
  }

  public GTXFaultSegment() : this(GTXClientWrapperPINVOKE.new_GTXFaultSegment__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native object is created from fseg's pointer and owned by the new wrapper. A null fseg
  /// reaches the native side as a zero pointer.
  /// </summary>
  public GTXFaultSegment(GTXFaultSegment fseg) : this(GTXClientWrapperPINVOKE.new_GTXFaultSegment__SWIG_1(GTXFaultSegment.getCPtr(fseg)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getters read the current native field on every call; nothing is cached on the managed side, so
  /// a change made through another wrapper of the same pointer is visible.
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

  /// <summary>
  /// The values V1 to V3 are separate doubles with their own accessors; this wrapper derives none
  /// of them from the coordinates.
  /// </summary>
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
  /// The priority is returned as the native side stores it; no range is applied here.
  /// </summary>
  public int GetPriority() {
    int ret = GTXClientWrapperPINVOKE.GTXFaultSegment_GetPriority(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter writes one field with no checks on this side. Setting a whole point takes three
  /// calls, and if one of them throws, the fields set before it stay written.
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

  /// <summary>
  /// The priority is passed unchanged; any limit on its range can only come from the native side.
  /// </summary>
  public void SetPriority(int priority) {
    GTXClientWrapperPINVOKE.GTXFaultSegment_SetPriority(swigCPtr, priority);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
