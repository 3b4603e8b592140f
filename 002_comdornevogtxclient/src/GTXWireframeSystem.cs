/*
 * Holds a pointer to a native collection of wireframes that can be counted, read by rank and added
 * to one at a time. Each method passes swigCPtr to a native entry point and throws any native
 * exception left pending. An owning instance deletes the native object once, from Dispose or the
 * finalizer.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

/*
.. internal
*/
public class GTXWireframeSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native system. The public constructors always
  /// pass true.
  /// </summary>
  internal GTXWireframeSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GTXWireframeSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~GTXWireframeSystem() {
    Dispose();
  }
  
  /// <summary>
  /// A repeated call is harmless, because once the handle is zero the delete is skipped. The lock
  /// keeps the finalizer and an explicit call from racing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXWireframeSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
/*
.. cpp:function::
   inline GTXWireframeSystem()

   :return: The object

   Constructor.

.. internal
.. csharp:function::
   public GTXWireframeSystem()

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframeSystem *new_GTXWireframeSystem__SWIG_0();
*/
/*
.. internal
*/

  public GTXWireframeSystem() : this(GTXClientWrapperPINVOKE.new_GTXWireframeSystem__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline GTXWireframeSystem(GTXWireframeSystem * wiresys)

   :param GTXWireframeSystem * wiresys: Pointer to the object to copy in the constructor
   :return: The object

   Copy constructor.
   
   Warning: the wireframes are not copied.

.. csharp:function::
   public GTXWireframeSystem(GTXWireframeSystem wiresys)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframeSystem *new_GTXWireframeSystem__SWIG_1(SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframeSystem *wiresys);
*/

  public GTXWireframeSystem(GTXWireframeSystem wiresys) : this(GTXClientWrapperPINVOKE.new_GTXWireframeSystem__SWIG_1(GTXWireframeSystem.getCPtr(wiresys)), true) {
    // A null wiresys becomes a zero pointer through getCPtr. The new wrapper owns the pointer the
    // native copy returns.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline int GetWireframesNumber()

   :return: The number of wireframes in the system

   Get the number of wireframes in the system.

.. csharp:function::
   public int GetWireframesNumber()

.. External declaration
int GTXWireframeSystem_GetWireframesNumber(SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframeSystem *jarg1);
*/

  public int GetWireframesNumber() {
    // Used with GetWireframe to walk the collection. It is read from the native object on every
    // call, so it reflects any AddWireframe calls made before it.
    int ret = GTXClientWrapperPINVOKE.GTXWireframeSystem_GetWireframesNumber(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline GTXWireframe * GetWireframe(int rank)

   :param int rank: The rank of the wireframe
   :return: The wireframe whose rank is precised

   Get a pointer to a wireframe.
.. csharp:function::
   public GTXWireframe GetWireframe(int rank)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframe GTXWireframeSystem_GetWireframe(SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframeSystem *jarg1, int jarg2);
*/

  public GTXWireframe GetWireframe(int rank) {
    // The rank is passed unchecked to the native side. Each call builds a new GTXWireframe
    // wrapper, passing false as its ownership argument: the wireframe stays the system's.
    GTXWireframe ret = new GTXWireframe(GTXClientWrapperPINVOKE.GTXWireframeSystem_GetWireframe(swigCPtr, rank), false);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline void AddWireframe(GTXWireframe * wire)

   :param GTXWireframe * wire: Pointer to the wireframe to be added

   Add a new wireframe to the system.

.. csharp:function::
   public void AddWireframe(GTXWireframe wire)

.. External declaration
void GTXWireframeSystem_AddWireframe(SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframeSystem *jarg1, SWIGTYPE_p_com__dornevo__gtxclient__GTXWireframe *jarg2);
*/

  public void AddWireframe(GTXWireframe wire) {
    // The wireframe is passed by its raw handle, and a null wire becomes a zero pointer. This call
    // does not change wire's own ownership flag.
    GTXClientWrapperPINVOKE.GTXWireframeSystem_AddWireframe(swigCPtr, GTXWireframe.getCPtr(wire));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
