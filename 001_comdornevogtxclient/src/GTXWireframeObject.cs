/*
 * Wraps a native triangulated object: 3D vertices are added with AddVertex, and triangles are
 * added as three integers with AddTriangle. Both are read back by rank, one coordinate or corner
 * at a time, with GetVerticesNumber and GetTrianglesNumber giving the counts. Every native call is
 * followed by a pending-exception check that rethrows native errors. Wrappers from the public
 * constructors own their native object and release it once, through Dispose or the finalizer.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

public class GTXWireframeObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose calls delete_GTXWireframeObject; clearing it before the call means
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal GTXWireframeObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, which the copy constructor passes on instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(GTXWireframeObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GTXWireframeObject() {
    Dispose();
  }

  /// <summary>
  /// Serialized by the lock; once the handle is zero, later calls only repeat SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXWireframeObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GTXWireframeObject() : this(GTXClientWrapperPINVOKE.new_GTXWireframeObject__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the source's pointer, or zero when arg0 is null, goes to the native copy
  /// routine, and the copy is owned by this wrapper.
  /// </summary>
  public GTXWireframeObject(GTXWireframeObject arg0) : this(GTXClientWrapperPINVOKE.new_GTXWireframeObject__SWIG_1(GTXWireframeObject.getCPtr(arg0)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetVerticesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVerticesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reading one vertex takes three calls, GetVertexX, GetVertexY and GetVertexZ, with the same
  /// rank; rank is not range-checked on the managed side.
  /// </summary>
  public double GetVertexX(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVertexX(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetVertexY(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVertexY(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetVertexZ(int rank) {
    double ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetVertexZ(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetTrianglesNumber() {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each triangle corner is a separate native call by triangle rank, so a whole triangle needs
  /// GetTrianglePt1, GetTrianglePt2 and GetTrianglePt3.
  /// </summary>
  public int GetTrianglePt1(int rank) {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglePt1(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetTrianglePt2(int rank) {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglePt2(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetTrianglePt3(int rank) {
    int ret = GTXClientWrapperPINVOKE.GTXWireframeObject_GetTrianglePt3(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex coordinates are passed by value in one call; any native failure is rethrown immediately
  /// afterward.
  /// </summary>
  public void AddVertex(double x, double y, double z) {
    GTXClientWrapperPINVOKE.GTXWireframeObject_AddVertex(swigCPtr, x, y, z);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three integers are passed unchanged, and the managed side does not check them against
  /// GetVerticesNumber(); they come back through GetTrianglePt1 to GetTrianglePt3.
  /// </summary>
  public void AddTriangle(int pt1, int pt2, int pt3) {
    GTXClientWrapperPINVOKE.GTXWireframeObject_AddTriangle(swigCPtr, pt1, pt2, pt3);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
