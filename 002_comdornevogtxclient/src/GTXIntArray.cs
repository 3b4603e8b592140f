/*
 * Holds a pointer to a native array of ints that can be sized, read and written element by
 * element, or copied out whole into a managed array. Each method passes swigCPtr to a native entry
 * point and throws any pending native exception before returning. GetValues reads the native
 * buffer through an unsafe pointer and uses GetCount to decide how many elements to copy. An
 * owning instance deletes the native array once, from Dispose or the finalizer.
 */
namespace com.dornevo.gtxclient {
using System;
using System.Runtime.InteropServices;

/*
.. cpp:class::
   internal final GTXIntArray

   C++ include: gtxintarray.h

   Describe an array of integers.
 */
/*
.. internal
*/
public class GTXIntArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native array. The public constructors always pass
  /// true.
  /// </summary>
  internal GTXIntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GTXIntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~GTXIntArray() {
    Dispose();
  }
  
  /// <summary>
  /// Safe to call more than once, because after the first call the handle is zero and the delete is
  /// skipped. Locking on the instance keeps the finalizer and an explicit call from both deleting.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXIntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
/*
.. cpp:function::
   inline GTXIntArray()

   :return: The object

   Constructor
   
   Create an empty object.

.. internal
.. csharp:function::
   public GTXIntArray()

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *new_GTXIntArray__SWIG_0();
*/
/*
.. internal
*/

  public GTXIntArray() : this(GTXClientWrapperPINVOKE.new_GTXIntArray__SWIG_0(), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline GTXIntArray(int count,int * values)

   :param int count: The number of integers contained in the array
   :param int * values: The integer values
   :return: The object

   Constructor
   
   Create an object from an array of integers.

.. csharp:function::
   public GTXIntArray(int count, int[] values)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *new_GTXIntArray__SWIG_1(int jarg1, SWIGTYPE_p_p_int jarg2);
*/

  public GTXIntArray(int count, int[] values) : this(GTXClientWrapperPINVOKE.new_GTXIntArray__SWIG_1(count, values), true) {
    // count and values go to the native constructor together, and nothing here checks that count
    // is no larger than values.Length. Callers must keep the two in agreement.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline GTXIntArray(GTXIntArray & in_intarray)

   :param GTXIntArray & in_intarray: The object to copy in the constructor
   :return: The object

   Copy constructor
   
   Create an object by copying an existing one.

.. csharp:function::
   public GTXIntArray(GTXIntArray in_intarray)

.. External declaration
SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *new_GTXIntArray__SWIG_2(SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *jarg1);
*/

  public GTXIntArray(GTXIntArray in_intarray) : this(GTXClientWrapperPINVOKE.new_GTXIntArray__SWIG_2(GTXIntArray.getCPtr(in_intarray)), true) {
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline int GetCount() const

   :return: The number of integers contained in the array

   Get the number of integers contained in the array.

.. csharp:function::
   public int GetCount()

.. External declaration
int GTXIntArray_GetCount(SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *jarg1);
*/

  public int GetCount() {
    int ret = GTXClientWrapperPINVOKE.GTXIntArray_GetCount(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline void Resize(int count)

   :param int count: The new number of integers that the array should contain

   Resize the array.

.. csharp:function::
   public void Resize(int count)

.. External declaration
void GTXIntArray_Resize(SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *jarg1, int jarg2);
*/

  public void Resize(int count) {
    // The new size is passed unchecked. Later calls to GetCount, and so to GetValues, report
    // whatever size the native side keeps afterwards.
    GTXClientWrapperPINVOKE.GTXIntArray_Resize(swigCPtr, count);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline int GetValue(int rank) const

   :param int rank: The rank of the integer value to retrieve
   :return: The integer value whose rank is precised

   Retrieve the integer value whose rank is precised.
   
   To avoid byte alignment problems, use this function to retrieve a \*double\* variable in an \*int\* array.

.. csharp:function::
   public int GetValue(int rank)

.. External declaration
int GTXIntArray_GetValue(SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *jarg1, int jarg2);
*/

  public int GetValue(int rank) {
    // The rank is not range-checked on the managed side; the native code decides what happens
    // outside 0 to GetCount()-1.
    int ret = GTXClientWrapperPINVOKE.GTXIntArray_GetValue(swigCPtr, rank);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
.. cpp:function::
   inline void SetValue(int rank,int value)

   :param int rank: The rank of the integer value to be modified
   :param int value: The new integer value

   Modify the integer value whose rank is precised.

.. csharp:function::
   public void SetValue(int rank, int value)

.. External declaration
void GTXIntArray_SetValue(SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *jarg1, int jarg2, int jarg3);
*/

  public void SetValue(int rank, int value) {
    // Writes straight into the native array, so a managed array returned earlier by GetValues does
    // not see the change.
    GTXClientWrapperPINVOKE.GTXIntArray_SetValue(swigCPtr, rank, value);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

/*
.. cpp:function::
   inline int * GetValues() const

   :return: Pointer to the integer values

   Retrieve the array containing the integer values.

.. csharp:function::
   public int* GetValues()

.. External declaration
int *GTXIntArray_GetValues(SWIGTYPE_p_com__dornevo__gtxclient__GTXIntArray *jarg1);
*/

  public unsafe int[] GetValues() {
    // Takes the raw address of the native buffer and reinterprets it as int*. It must be read
    // before the array is resized or disposed.
    IntPtr cArrayPtr = GTXClientWrapperPINVOKE.GTXIntArray_GetValues(swigCPtr);
    int* cArray = (int*)cArrayPtr;
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending)
      throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    // The size comes from a second native call made after the pointer was fetched. For example, a
    // count of 3 gives a 3-element managed array filled from cArray[0] to cArray[2]. A count of 0
    // gives an empty array without reading the pointer, and a negative count makes the array
    // allocation throw an OverflowException.
    int size = GetCount();
    int[] csArray = new int[size];
    for (int i = 0; i < size; i++) 
      csArray[i] = cArray[i];
    // A managed copy. Later SetValue or Resize calls on the native array do not change it.
    return csArray;
  }

}

}
