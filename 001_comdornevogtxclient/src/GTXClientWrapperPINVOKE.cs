/*
 * Declares the managed side of a native library loaded as GTXClientWrapper, gathered in one
 * internal class of static externs. Each extern binds through its EntryPoint string to a flat
 * exported function. Native objects go in as HandleRef and come back as bare IntPtr. The static
 * constructor runs before the first extern is reached through this class and registers
 * SetPendingGTXError with the library, giving native code a way to report a failure message. That
 * callback does not throw: it stores a GTXError in the per-thread slot of SWIGPendingException,
 * where managed code can test Pending and take the error with Retrieve once the native call has
 * returned.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every member is static and the class has no access modifier, so it is internal and its public
/// nested types are usable only inside this assembly. Because it declares an explicit static
/// constructor, C# does not mark it beforefieldinit, so initialization happens exactly at the first
/// access to a static member rather than at a time the runtime picks.
/// </summary>
class GTXClientWrapperPINVOKE {

  /// <summary>
  /// The shape the native library calls back through. When an instance is passed to the
  /// registration extern, the runtime hands native code an unmanaged function pointer for it. The
  /// incoming char pointer is converted to a new managed string using the default ANSI string
  /// marshaling, since no CharSet or MarshalAs is given.
  /// </summary>
  public delegate void GTXErrorDelegate(string message);

  /// <summary>
  /// Held in a static field so the delegate stays reachable for as long as the class is loaded. The
  /// native side keeps only the function pointer, and that pointer does not keep the delegate
  /// alive. If the delegate were collected, the next callback would jump into released thunk
  /// memory. Static field initializers run before the static constructor body, so this field is
  /// already set when the constructor passes it on.
  /// </summary>
  static GTXErrorDelegate gtxErrorDelegate = new GTXErrorDelegate(SetPendingGTXError);

  /// <summary>
  /// Registers the callback with the library. Nothing else in this class calls it, so within one
  /// load of the class registration happens once, from the static constructor.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="SWIGRegisterExceptionCallback_GTXClientWrapper")]
  public static extern void SWIGRegisterExceptionCallback_GTXClientWrapper(GTXErrorDelegate gtxErrorDelegate);

  /// <summary>
  /// Runs on whatever thread the native code makes the callback from. It records the error instead
  /// of throwing it, so no managed exception has to unwind through native frames. The error becomes
  /// visible only when managed code on that same thread checks Pending. If two failures are
  /// reported before a Retrieve, the second Set replaces the first, and only the later message
  /// survives.
  /// </summary>
  static void SetPendingGTXError(string message) {
    // The message has already been copied into a managed string, so the GTXError does not depend
    // on the native buffer staying valid after the callback returns.
    SWIGPendingException.Set(new GTXError(message));
  }

  /// <summary>
  /// C# runs this once, before the first access to any static member of this class, and every
  /// extern below counts as such an access. That ordering is what guarantees the callback is
  /// registered before any native entry point is reached through this class. Touching only the
  /// nested SWIGPendingException does not trigger it. If the library cannot be loaded here, the
  /// exception becomes a TypeInitializationException, and every later use of the class rethrows it
  /// without trying again.
  /// </summary>
  static GTXClientWrapperPINVOKE() {
    SWIGRegisterExceptionCallback_GTXClientWrapper(gtxErrorDelegate);
  }

  /// <summary>
  /// A per-thread holding slot for one exception raised from native code. The field is
  /// ThreadStatic, so an error recorded on one thread is invisible to Pending and Retrieve on every
  /// other thread. A callback made from a native worker thread stores its error in that worker's
  /// slot, not in the slot of the thread that made the call.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// A ThreadStatic initializer runs only for the thread that initializes the class. Null is also
    /// the default value of every other thread's copy, though, so all threads start with nothing
    /// pending.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Reading this does not clear the slot, so it can be checked any number of times. It stays
    /// true from a Set with a non-null exception until the next Retrieve or Set(null) on the same
    /// thread.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites without looking at the old value, so an exception that was never retrieved is
    /// dropped. Passing null clears the slot the way Retrieve does, except that the old value is
    /// not returned.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reads and clears in one step: the first call returns the pending exception and a second call
    /// returns null. When nothing is pending the result is null, and throwing that null result
    /// would itself raise a NullReferenceException, so a Pending check belongs before a throw.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      // The slot is cleared before returning, so one recorded error is handed out at most once per
      // thread.
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// The EntryPoint string, not the C# method name, chooses the exported symbol, and the runtime
  /// adds the platform's usual prefix and extension to the bare library name. A HandleRef passes
  /// the wrapped native pointer and keeps its wrapper object reachable until the call returns, so a
  /// finalizer cannot release the object during the call. Parameter types must match the native
  /// signature exactly; a mismatch still compiles but hands the native function wrong arguments at
  /// run time.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXByteArray_GetCount")]
  public static extern int GTXByteArray_GetCount(HandleRef jarg1);

  /// <summary>
  /// The byte result arrives as a value from 0 to 255. The int index is passed by value, and
  /// nothing on the managed side checks its range before the call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXByteArray_GetValue")]
  public static extern byte GTXByteArray_GetValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a raw address, not a managed array, so reading it takes Marshal.Copy or unsafe code.
  /// The pointer carries no length. GTXByteArray_GetCount is the count this same type exposes; for
  /// example, a count of 4 would mean copying 4 bytes.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXByteArray_GetValues")]
  public static extern IntPtr GTXByteArray_GetValues(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so a failure has no return value to travel in; only the callback path can
  /// carry a reported error back to managed code.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXByteArray_Resize")]
  public static extern void GTXByteArray_Resize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The byte parameter forces callers to cast wider integers. An unchecked cast keeps only the low
  /// 8 bits, so 300 arrives as 44 (300 minus 256).
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXByteArray_SetValue")]
  public static extern void GTXByteArray_SetValue(HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// For a string return, the default marshaler copies the returned char buffer into a new managed
  /// string and then frees that buffer with CoTaskMemFree. The native side's allocation therefore
  /// has to be one that call can release.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXCharData_GetUndefinedValue")]
  public static extern string GTXCharData_GetUndefinedValue(HandleRef jarg1);

  /// <summary>
  /// Takes and returns a bare IntPtr instead of a HandleRef. It needs no wrapper object and can be
  /// applied to a pointer before one exists, but nothing keeps any managed object alive during this
  /// call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXCharData_SWIGUpcast")]
  public static extern IntPtr GTXCharData_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The string is marshaled as a temporary ANSI copy that is valid only for the length of the
  /// call. On Windows, characters the ANSI code page cannot represent may be replaced in that copy.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXCharData_SetUndefinedValue")]
  public static extern void GTXCharData_SetUndefinedValue(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Both handles keep their wrappers reachable until the call returns. Whether the native side
  /// holds on to the second object after returning cannot be seen from this declaration.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_AddMacroIndices")]
  public static extern void GTXClient_AddMacroIndices(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three handles are passed by position. Swapping the second and third compiles without
  /// complaint, because both are plain HandleRef.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_AddMacroIndicesWithAlpha")]
  public static extern void GTXClient_AddMacroIndicesWithAlpha(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The ushort limits the third argument to 0 through 65535. An unchecked cast of 70000 to ushort
  /// wraps to 4464 (70000 minus 65536) and is passed on as that value. Both strings cross as
  /// temporary ANSI copies.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_Connect")]
  public static extern void GTXClient_Connect(HandleRef jarg1, string jarg2, ushort jarg3, string jarg4);

  /// <summary>
  /// This entry point and the three that follow take only the client handle. Whatever they delete
  /// is therefore chosen entirely by state already held in the native client object. The
  /// string-taking Set entry points further down are the ones in this class that pass names in.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_DeleteDirectory")]
  public static extern void GTXClient_DeleteDirectory(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_DeleteFile")]
  public static extern void GTXClient_DeleteFile(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_DeleteStudy")]
  public static extern void GTXClient_DeleteStudy(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_DeleteVariable")]
  public static extern void GTXClient_DeleteVariable(HandleRef jarg1);

  /// <summary>
  /// A bool result uses the default marshaling as a 4-byte integer, so any nonzero value returned
  /// natively reads as true.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_DirectoryExists")]
  public static extern bool GTXClient_DirectoryExists(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing. No managed field in this class tracks connection
  /// state, so IsConnected is how that state is read back.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_Disconnect")]
  public static extern void GTXClient_Disconnect(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_FileExists")]
  public static extern bool GTXClient_FileExists(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a ushort, the same type Connect takes as its third argument and RunGTXserver both
  /// takes and returns. The value can therefore be passed straight through without a cast.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetDefaultPort")]
  public static extern ushort GTXClient_GetDefaultPort(HandleRef jarg1);

  /// <summary>
  /// Returns an unwrapped pointer. The getters of the type it points to take a HandleRef, so the
  /// pointer must be wrapped before it can be used with them. The declaration says nothing about
  /// who releases it.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetDirectoryList")]
  public static extern IntPtr GTXClient_GetDirectoryList(HandleRef jarg1);

  /// <summary>
  /// The comment string is returned through the same string-return copy-and-free path described for
  /// GTXCharData_GetUndefinedValue.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetFileComment")]
  public static extern string GTXClient_GetFileComment(HandleRef jarg1);

  /// <summary>
  /// The returned pointer is the kind the GTXFileInfo_ getters take once it has been wrapped in a
  /// HandleRef.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetFileInfo")]
  public static extern IntPtr GTXClient_GetFileInfo(HandleRef jarg1);

  /// <summary>
  /// A flat C export cannot be overloaded, so each overload gets its own symbol and the suffix
  /// selects it. Here the choice is between the handle alone and the handle plus two ints.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetFileList__SWIG_0")]
  public static extern IntPtr GTXClient_GetFileList__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Both ints are passed by value, and nothing checks them on the managed side.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetFileList__SWIG_1")]
  public static extern IntPtr GTXClient_GetFileList__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetMacroAlphaIndices")]
  public static extern IntPtr GTXClient_GetMacroAlphaIndices(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetMacroIndices")]
  public static extern IntPtr GTXClient_GetMacroIndices(HandleRef jarg1);

  /// <summary>
  /// Returns a plain int by value, with no out parameter, so an error can only be reported through
  /// the callback or through the value itself.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetServerVersion")]
  public static extern int GTXClient_GetServerVersion(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetStudyList")]
  public static extern IntPtr GTXClient_GetStudyList(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetVariableComment")]
  public static extern string GTXClient_GetVariableComment(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetVariableInfo")]
  public static extern IntPtr GTXClient_GetVariableInfo(HandleRef jarg1);

  /// <summary>
  /// Same pairing as the file-list overloads: _0 takes only the handle and _1 adds one int.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetVariableList__SWIG_0")]
  public static extern IntPtr GTXClient_GetVariableList__SWIG_0(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GetVariableList__SWIG_1")]
  public static extern IntPtr GTXClient_GetVariableList__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The three doubles are positional, 8 bytes each by value. Swapping any two compiles silently,
  /// and the native side receives them in the swapped order.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GridModifyMesh")]
  public static extern void GTXClient_GridModifyMesh(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Same three-double shape as GTXClient_GridModifyMesh. Only the EntryPoint string tells the two
  /// apart at run time.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GridModifyOrigin")]
  public static extern void GTXClient_GridModifyOrigin(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_GridModifyRotation")]
  public static extern void GTXClient_GridModifyRotation(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Returns the same 4-byte bool as the other queries, read fresh from the native object on every
  /// call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_IsConnected")]
  public static extern bool GTXClient_IsConnected(HandleRef jarg1);

  /// <summary>
  /// Each double[] is pinned for the duration of the call, and native code receives only the
  /// address of its first element, so the array lengths do not cross the boundary. A null array is
  /// passed as a null pointer. The only integer in the argument list is the int right after the
  /// handle.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileAddCoreLine2D")]
  public static extern void GTXClient_LinesFileAddCoreLine2D(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double[] jarg5, double[] jarg6);

  /// <summary>
  /// The same arrangement as the 2D entry, with one more scalar double and one more array.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileAddCoreLine3D")]
  public static extern void GTXClient_LinesFileAddCoreLine3D(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double[] jarg6, double[] jarg7, double[] jarg8);

  /// <summary>
  /// No scalar doubles here, only the int and the arrays. Each array is pinned and passed as a bare
  /// address, exactly as in the core-line entries.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileAddGravityLine2D")]
  public static extern void GTXClient_LinesFileAddGravityLine2D(HandleRef jarg1, int jarg2, double[] jarg3, double[] jarg4);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileAddGravityLine3D")]
  public static extern void GTXClient_LinesFileAddGravityLine3D(HandleRef jarg1, int jarg2, double[] jarg3, double[] jarg4, double[] jarg5);

  /// <summary>
  /// Its parameter list is identical to GTXClient_LinesFileAddCoreLine2D, so calling one in place
  /// of the other compiles without error. Only the EntryPoint string decides which native function
  /// runs.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileAddLineCores2DOld")]
  public static extern void GTXClient_LinesFileAddLineCores2DOld(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double[] jarg5, double[] jarg6);

  /// <summary>
  /// Identical in shape to GTXClient_LinesFileAddCoreLine3D, and told apart from it only by
  /// EntryPoint.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileAddLineCores3DOld")]
  public static extern void GTXClient_LinesFileAddLineCores3DOld(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double[] jarg6, double[] jarg7, double[] jarg8);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LinesFileCreateLink")]
  public static extern void GTXClient_LinesFileCreateLink(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes no argument besides the handle, so the returned string depends only on the native object
  /// and its environment.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_LocateGTXserver")]
  public static extern string GTXClient_LocateGTXserver(HandleRef jarg1);

  /// <summary>
  /// The string and the int are both passed by value. The string is a temporary ANSI copy that
  /// lasts only for the call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewCharVariable")]
  public static extern void GTXClient_NewCharVariable(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewDirectory")]
  public static extern void GTXClient_NewDirectory(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Like GTXClient_NewCharVariable, plus a trailing HandleRef that keeps its wrapper alive during
  /// the call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewDoubleVariable")]
  public static extern void GTXClient_NewDoubleVariable(HandleRef jarg1, string jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// Four doubles followed by two ints, all positional. A reordered call still compiles as long as
  /// the types line up in the same pattern.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewGridFile2D")]
  public static extern void GTXClient_NewGridFile2D(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, double jarg6, int jarg7, int jarg8);

  /// <summary>
  /// Six doubles followed by three ints. Compared with GTXClient_NewGridFile2D, it adds two doubles
  /// and one int.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewGridFile3D")]
  public static extern void GTXClient_NewGridFile3D(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, int jarg9, int jarg10, int jarg11);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewLinesFile")]
  public static extern void GTXClient_NewLinesFile(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Both arrays are pinned and passed as bare addresses, so the native function learns how much to
  /// read only from its scalar arguments or its own state.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewPointsFile2D")]
  public static extern void GTXClient_NewPointsFile2D(HandleRef jarg1, string jarg2, int jarg3, double[] jarg4, double[] jarg5);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewPointsFile3D")]
  public static extern void GTXClient_NewPointsFile3D(HandleRef jarg1, string jarg2, int jarg3, double[] jarg4, double[] jarg5, double[] jarg6);

  /// <summary>
  /// Passes a second wrapper by HandleRef. Whether the native object copies it or keeps a reference
  /// to it cannot be seen from this declaration.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewPolygonsFile")]
  public static extern void GTXClient_NewPolygonsFile(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Two strings cross as independent temporary ANSI copies, in the order given.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewStudy")]
  public static extern void GTXClient_NewStudy(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_NewWireframesFile")]
  public static extern void GTXClient_NewWireframesFile(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Same int-then-arrays layout as GTXClient_NewPointsFile2D, but without the leading string.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_PointsFileAppend2D")]
  public static extern void GTXClient_PointsFileAppend2D(HandleRef jarg1, int jarg2, double[] jarg3, double[] jarg4);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_PointsFileAppend3D")]
  public static extern void GTXClient_PointsFileAppend3D(HandleRef jarg1, int jarg2, double[] jarg3, double[] jarg4, double[] jarg5);

  /// <summary>
  /// The bool argument is marshaled as a 4-byte integer, so true arrives as 1 and false as 0. The
  /// result is an unwrapped pointer.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadCharVariable")]
  public static extern IntPtr GTXClient_ReadCharVariable(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The Sub variant adds two ints before the bool. Their meaning is decided natively; no check is
  /// made on the managed side.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadCharVariableSub")]
  public static extern IntPtr GTXClient_ReadCharVariableSub(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadDoubleVariable")]
  public static extern IntPtr GTXClient_ReadDoubleVariable(HandleRef jarg1, bool jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadDoubleVariableSub")]
  public static extern IntPtr GTXClient_ReadDoubleVariableSub(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// Takes one int and returns a raw pointer, which must be wrapped before the GTXFaultSystem_
  /// accessors can be used on it.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadFaults")]
  public static extern IntPtr GTXClient_ReadFaults(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadLineCharVariable")]
  public static extern IntPtr GTXClient_ReadLineCharVariable(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadLineDoubleVariable")]
  public static extern IntPtr GTXClient_ReadLineDoubleVariable(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadPolygons")]
  public static extern IntPtr GTXClient_ReadPolygons(HandleRef jarg1);

  /// <summary>
  /// Unlike the char and double reads, it takes no bool argument.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadSelectionVariable")]
  public static extern IntPtr GTXClient_ReadSelectionVariable(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadSelectionVariableSub")]
  public static extern IntPtr GTXClient_ReadSelectionVariableSub(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_ReadWireframes")]
  public static extern IntPtr GTXClient_ReadWireframes(HandleRef jarg1);

  /// <summary>
  /// Takes and returns ushort, so both values lie between 0 and 65535.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_RunGTXserver")]
  public static extern ushort GTXClient_RunGTXserver(HandleRef jarg1, ushort jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetAlphaIndice")]
  public static extern void GTXClient_SetAlphaIndice(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetCreationUnits")]
  public static extern void GTXClient_SetCreationUnits(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Passes the flag as a 4-byte integer, 1 for true and 0 for false.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetDebugMode")]
  public static extern void GTXClient_SetDebugMode(HandleRef jarg1, bool jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetDirectory")]
  public static extern void GTXClient_SetDirectory(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetFile")]
  public static extern void GTXClient_SetFile(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The bool comes before the string. Swapping the argument kinds would not compile, but the order
  /// of values within the call stays fixed by position.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetFileComment")]
  public static extern void GTXClient_SetFileComment(HandleRef jarg1, bool jarg2, string jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetGTXserverPath")]
  public static extern void GTXClient_SetGTXserverPath(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetIndice")]
  public static extern void GTXClient_SetIndice(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetSelection")]
  public static extern void GTXClient_SetSelection(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetStudy")]
  public static extern void GTXClient_SetStudy(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetUnit")]
  public static extern void GTXClient_SetUnit(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes a plain int. Nothing on the managed side limits it to any set of values.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetUnitMode")]
  public static extern void GTXClient_SetUnitMode(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetVariable")]
  public static extern void GTXClient_SetVariable(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes only the handle, so the variable it marks comes from state already set in the native
  /// client object.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetVariableAsLineName")]
  public static extern void GTXClient_SetVariableAsLineName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetVariableComment")]
  public static extern void GTXClient_SetVariableComment(HandleRef jarg1, bool jarg2, string jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_SetVariableUnit")]
  public static extern void GTXClient_SetVariableUnit(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Doubles cross by value as 8 bytes, so marshaling loses no precision in either direction.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_UnitFactorFromSymbol")]
  public static extern double GTXClient_UnitFactorFromSymbol(HandleRef jarg1, string jarg2);

  /// <summary>
  /// This is the mirror signature of GTXClient_UnitFactorFromSymbol, with a double in and a string
  /// out. The string comes back through the copy-and-free return path.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_UnitSymbolFromFactor")]
  public static extern string GTXClient_UnitSymbolFromFactor(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_VariableExists")]
  public static extern bool GTXClient_VariableExists(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes a string and an int, and returns the 4-byte bool used by the other queries.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_VendorDataExists")]
  public static extern bool GTXClient_VendorDataExists(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_VendorDataGetVersion")]
  public static extern int GTXClient_VendorDataGetVersion(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Takes the same string-and-int pair as the two queries before it, and returns a raw pointer
  /// that the GTXVendorData_ accessors need wrapped in a HandleRef.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_VendorDataRead")]
  public static extern IntPtr GTXClient_VendorDataRead(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// The data object is passed by HandleRef, so its wrapper stays alive until the write call
  /// returns.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_VendorDataWrite")]
  public static extern void GTXClient_VendorDataWrite(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The bool comes first, then the handle of the object that is passed in.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteCharVariable")]
  public static extern void GTXClient_WriteCharVariable(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  /// <summary>
  /// The Sub variant adds two ints in front of the bool, matching the order used by the Read Sub
  /// entries.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteCharVariableSub")]
  public static extern void GTXClient_WriteCharVariableSub(HandleRef jarg1, int jarg2, int jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteDoubleVariable")]
  public static extern void GTXClient_WriteDoubleVariable(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteDoubleVariableSub")]
  public static extern void GTXClient_WriteDoubleVariableSub(HandleRef jarg1, int jarg2, int jarg3, bool jarg4, HandleRef jarg5);

  /// <summary>
  /// Passes the fault system as a second handle and returns nothing, so the callback path is the
  /// only way a reported failure can reach managed code.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteFaults")]
  public static extern void GTXClient_WriteFaults(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteLineCharVariable")]
  public static extern void GTXClient_WriteLineCharVariable(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteLineDoubleVariable")]
  public static extern void GTXClient_WriteLineDoubleVariable(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Unlike the char and double writes, there is no bool here, matching the read side, which also
  /// has none.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteSelectionVariable")]
  public static extern void GTXClient_WriteSelectionVariable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXClient_WriteSelectionVariableSub")]
  public static extern void GTXClient_WriteSelectionVariableSub(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// GTXDoubleArray mirrors the byte array's accessors with 8-byte doubles and adds one bulk
  /// setter.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleArray_GetCount")]
  public static extern int GTXDoubleArray_GetCount(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleArray_GetValue")]
  public static extern double GTXDoubleArray_GetValue(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleArray_GetValues")]
  public static extern IntPtr GTXDoubleArray_GetValues(HandleRef jarg1);

  /// <summary>
  /// Resizing is done natively. Any IntPtr obtained earlier from GTXDoubleArray_GetValues is not
  /// updated by this call, and nothing here shows whether it still points at the current storage.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleArray_Resize")]
  public static extern void GTXDoubleArray_Resize(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleArray_SetValue")]
  public static extern void GTXDoubleArray_SetValue(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Only GTXDoubleArray has a bulk setter in this class; the byte, int and string arrays set one
  /// value at a time. The managed array is pinned and only its address crosses, so how many
  /// elements are read is decided natively.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleArray_SetValues")]
  public static extern void GTXDoubleArray_SetValues(HandleRef jarg1, double[] jarg2);

  /// <summary>
  /// Returns the undefined-value marker by value. It is a double here and a string for GTXCharData.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleData_GetUndefinedValue")]
  public static extern double GTXDoubleData_GetUndefinedValue(HandleRef jarg1);

  /// <summary>
  /// Same raw-pointer conversion as GTXCharData_SWIGUpcast, taking no HandleRef.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleData_SWIGUpcast")]
  public static extern IntPtr GTXDoubleData_SWIGUpcast(IntPtr jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXDoubleData_SetUndefinedValue")]
  public static extern void GTXDoubleData_SetUndefinedValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// GTXFaultInfo has getters only in this class. There is no setter entry point for any of its
  /// fields.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetAuthorizedPriority")]
  public static extern int GTXFaultInfo_GetAuthorizedPriority(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetAuxiliaryVarUsedFlag")]
  public static extern bool GTXFaultInfo_GetAuxiliaryVarUsedFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetFaults2DFlag")]
  public static extern bool GTXFaultInfo_GetFaults2DFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetFaultsNumber")]
  public static extern int GTXFaultInfo_GetFaultsNumber(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetMaximumPriority")]
  public static extern int GTXFaultInfo_GetMaximumPriority(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetMinimumPriority")]
  public static extern int GTXFaultInfo_GetMinimumPriority(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultInfo_GetSegmentsNumber")]
  public static extern int GTXFaultInfo_GetSegmentsNumber(HandleRef jarg1);

  /// <summary>
  /// A segment has one getter and one setter export per field: Priority plus V, X, Y and Z, each
  /// numbered 1 to 3. Reading a whole segment therefore takes thirteen separate native calls, and
  /// writing one takes another thirteen.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetPriority")]
  public static extern int GTXFaultSegment_GetPriority(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetV1")]
  public static extern double GTXFaultSegment_GetV1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetV2")]
  public static extern double GTXFaultSegment_GetV2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetV3")]
  public static extern double GTXFaultSegment_GetV3(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetX1")]
  public static extern double GTXFaultSegment_GetX1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetX2")]
  public static extern double GTXFaultSegment_GetX2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetX3")]
  public static extern double GTXFaultSegment_GetX3(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetY1")]
  public static extern double GTXFaultSegment_GetY1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetY2")]
  public static extern double GTXFaultSegment_GetY2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetY3")]
  public static extern double GTXFaultSegment_GetY3(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetZ1")]
  public static extern double GTXFaultSegment_GetZ1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetZ2")]
  public static extern double GTXFaultSegment_GetZ2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_GetZ3")]
  public static extern double GTXFaultSegment_GetZ3(HandleRef jarg1);

  /// <summary>
  /// The setters mirror the getters one for one. Each takes the handle and one value by value.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetPriority")]
  public static extern void GTXFaultSegment_SetPriority(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetV1")]
  public static extern void GTXFaultSegment_SetV1(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetV2")]
  public static extern void GTXFaultSegment_SetV2(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetV3")]
  public static extern void GTXFaultSegment_SetV3(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetX1")]
  public static extern void GTXFaultSegment_SetX1(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetX2")]
  public static extern void GTXFaultSegment_SetX2(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetX3")]
  public static extern void GTXFaultSegment_SetX3(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetY1")]
  public static extern void GTXFaultSegment_SetY1(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetY2")]
  public static extern void GTXFaultSegment_SetY2(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetY3")]
  public static extern void GTXFaultSegment_SetY3(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetZ1")]
  public static extern void GTXFaultSegment_SetZ1(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetZ2")]
  public static extern void GTXFaultSegment_SetZ2(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSegment_SetZ3")]
  public static extern void GTXFaultSegment_SetZ3(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Adds the fault passed by HandleRef. Both wrappers stay reachable for the duration of the call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_AddFault")]
  public static extern void GTXFaultSystem_AddFault(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_GetAuxiliaryVarTest")]
  public static extern double GTXFaultSystem_GetAuxiliaryVarTest(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_GetAuxiliaryVarUsedFlag")]
  public static extern bool GTXFaultSystem_GetAuxiliaryVarUsedFlag(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for the fault at the given int position. Nothing on the managed side
  /// checks that position against GTXFaultSystem_GetFaultsNumber.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_GetFault")]
  public static extern IntPtr GTXFaultSystem_GetFault(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_GetFaults2DFlag")]
  public static extern bool GTXFaultSystem_GetFaults2DFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_GetFaultsNumber")]
  public static extern int GTXFaultSystem_GetFaultsNumber(HandleRef jarg1);

  /// <summary>
  /// The setters for the auxiliary test value and the two flags pair with the getters above. The
  /// flags cross as 4-byte integers.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_SetAuxiliaryVarTest")]
  public static extern void GTXFaultSystem_SetAuxiliaryVarTest(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_SetAuxiliaryVarUsedFlag")]
  public static extern void GTXFaultSystem_SetAuxiliaryVarUsedFlag(HandleRef jarg1, bool jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFaultSystem_SetFaults2DFlag")]
  public static extern void GTXFaultSystem_SetFaults2DFlag(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Adds a segment handle to the fault. As with the other Add entries, whether the native side
  /// copies the segment or keeps a reference cannot be seen here.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_AddFaultSegment")]
  public static extern void GTXFault_AddFaultSegment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_GetName")]
  public static extern string GTXFault_GetName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_GetPolygonalFlag")]
  public static extern bool GTXFault_GetPolygonalFlag(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer by int position. Its upper bound is GTXFault_GetSegmentsNumber, which is
  /// not checked on the managed side.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_GetSegment")]
  public static extern IntPtr GTXFault_GetSegment(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_GetSegmentsNumber")]
  public static extern int GTXFault_GetSegmentsNumber(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_SetName")]
  public static extern void GTXFault_SetName(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFault_SetPolygonalFlag")]
  public static extern void GTXFault_SetPolygonalFlag(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// GTXFileInfo has only getters in this class. Whatever it reports was filled in natively, for
  /// example by GTXClient_GetFileInfo.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetDimension")]
  public static extern int GTXFileInfo_GetDimension(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetFaultInfo")]
  public static extern IntPtr GTXFileInfo_GetFaultInfo(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetFaultedFlag")]
  public static extern bool GTXFileInfo_GetFaultedFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetFileType")]
  public static extern int GTXFileInfo_GetFileType(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridAngleAroundX")]
  public static extern double GTXFileInfo_GetGridAngleAroundX(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridAngleAroundY")]
  public static extern double GTXFileInfo_GetGridAngleAroundY(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridAngleAroundZ")]
  public static extern double GTXFileInfo_GetGridAngleAroundZ(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridDX")]
  public static extern double GTXFileInfo_GetGridDX(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridDY")]
  public static extern double GTXFileInfo_GetGridDY(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridDZ")]
  public static extern double GTXFileInfo_GetGridDZ(HandleRef jarg1);

  /// <summary>
  /// Grid sizes come back as int, while the origin, spacing and angle getters return double.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridNX")]
  public static extern int GTXFileInfo_GetGridNX(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridNY")]
  public static extern int GTXFileInfo_GetGridNY(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridNZ")]
  public static extern int GTXFileInfo_GetGridNZ(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridRotatedFlag")]
  public static extern bool GTXFileInfo_GetGridRotatedFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridX0")]
  public static extern double GTXFileInfo_GetGridX0(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridY0")]
  public static extern double GTXFileInfo_GetGridY0(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetGridZ0")]
  public static extern double GTXFileInfo_GetGridZ0(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetItemNumber")]
  public static extern int GTXFileInfo_GetItemNumber(HandleRef jarg1);

  /// <summary>
  /// The variable-name getters all return strings through the copy-and-free return path. Each call
  /// produces a fresh managed string.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetLineNameVariableName")]
  public static extern string GTXFileInfo_GetLineNameVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetLineNumberVariableName")]
  public static extern string GTXFileInfo_GetLineNumberVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetLinkedFileName")]
  public static extern string GTXFileInfo_GetLinkedFileName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetPolygonFlag")]
  public static extern bool GTXFileInfo_GetPolygonFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetRelativeNumberVariableName")]
  public static extern string GTXFileInfo_GetRelativeNumberVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetSampleNumber")]
  public static extern int GTXFileInfo_GetSampleNumber(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetSampleNumberVariableName")]
  public static extern string GTXFileInfo_GetSampleNumberVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetXCoordinateVariableName")]
  public static extern string GTXFileInfo_GetXCoordinateVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetXCoreBeginVariableName")]
  public static extern string GTXFileInfo_GetXCoreBeginVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetXCoreEndVariableName")]
  public static extern string GTXFileInfo_GetXCoreEndVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetYCoordinateVariableName")]
  public static extern string GTXFileInfo_GetYCoordinateVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetYCoreBeginVariableName")]
  public static extern string GTXFileInfo_GetYCoreBeginVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetYCoreEndVariableName")]
  public static extern string GTXFileInfo_GetYCoreEndVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetZCoordinateVariableName")]
  public static extern string GTXFileInfo_GetZCoordinateVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetZCoreBeginVariableName")]
  public static extern string GTXFileInfo_GetZCoreBeginVariableName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXFileInfo_GetZCoreEndVariableName")]
  public static extern string GTXFileInfo_GetZCoreEndVariableName(HandleRef jarg1);

  /// <summary>
  /// GTXIntArray offers the same single-value access as GTXByteArray, but with 4-byte ints instead
  /// of bytes, and it has no bulk setter.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXIntArray_GetCount")]
  public static extern int GTXIntArray_GetCount(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXIntArray_GetValue")]
  public static extern int GTXIntArray_GetValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a raw address, as the other GetValues entries do. Its length has to come from
  /// GTXIntArray_GetCount.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXIntArray_GetValues")]
  public static extern IntPtr GTXIntArray_GetValues(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXIntArray_Resize")]
  public static extern void GTXIntArray_Resize(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXIntArray_SetValue")]
  public static extern void GTXIntArray_SetValue(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// GTXPolygonSystem stores polygons added by handle and reports extents and a 2D flag through
  /// by-value getters.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_AddPolygon")]
  public static extern void GTXPolygonSystem_AddPolygon(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetMaximumExtensionX")]
  public static extern double GTXPolygonSystem_GetMaximumExtensionX(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetMaximumExtensionY")]
  public static extern double GTXPolygonSystem_GetMaximumExtensionY(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetMaximumExtensionZ")]
  public static extern double GTXPolygonSystem_GetMaximumExtensionZ(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetMinimumExtensionX")]
  public static extern double GTXPolygonSystem_GetMinimumExtensionX(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetMinimumExtensionY")]
  public static extern double GTXPolygonSystem_GetMinimumExtensionY(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetMinimumExtensionZ")]
  public static extern double GTXPolygonSystem_GetMinimumExtensionZ(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer by int position. GTXPolygonSystem_GetPolygonsNumber is the count this
  /// type exposes.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetPolygon")]
  public static extern IntPtr GTXPolygonSystem_GetPolygon(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetPolygons2DFlag")]
  public static extern bool GTXPolygonSystem_GetPolygons2DFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_GetPolygonsNumber")]
  public static extern int GTXPolygonSystem_GetPolygonsNumber(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygonSystem_SetPolygons2DFlag")]
  public static extern void GTXPolygonSystem_SetPolygons2DFlag(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Vertices are added as two doubles, with no Z. The polygon's Z range is held separately through
  /// the ZMin and ZMax accessors.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_AddVertex")]
  public static extern void GTXPolygon_AddVertex(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetGroupName")]
  public static extern string GTXPolygon_GetGroupName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetName")]
  public static extern string GTXPolygon_GetName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetVerticesNumber")]
  public static extern int GTXPolygon_GetVerticesNumber(HandleRef jarg1);

  /// <summary>
  /// X and Y vertex coordinates are read by int position, one call per coordinate per vertex. For
  /// example, reading 10 vertices takes 20 calls.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetXVertices")]
  public static extern double GTXPolygon_GetXVertices(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetYVertices")]
  public static extern double GTXPolygon_GetYVertices(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetZMax")]
  public static extern double GTXPolygon_GetZMax(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_GetZMin")]
  public static extern double GTXPolygon_GetZMin(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_SetGroupName")]
  public static extern void GTXPolygon_SetGroupName(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_SetName")]
  public static extern void GTXPolygon_SetName(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_SetZMax")]
  public static extern void GTXPolygon_SetZMax(HandleRef jarg1, double jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXPolygon_SetZMin")]
  public static extern void GTXPolygon_SetZMin(HandleRef jarg1, double jarg2);

  /// <summary>
  /// GTXStringArray's single-value get and set move strings through ANSI copies in both directions.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXStringArray_GetCount")]
  public static extern int GTXStringArray_GetCount(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXStringArray_GetValue")]
  public static extern string GTXStringArray_GetValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a raw address like the other GetValues entries. What it points to is not described by
  /// this declaration.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXStringArray_GetValues")]
  public static extern IntPtr GTXStringArray_GetValues(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXStringArray_Resize")]
  public static extern void GTXStringArray_Resize(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXStringArray_SetValue")]
  public static extern void GTXStringArray_SetValue(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// The setter for the format type is exported as GTXVariableFormat_SetType, while its getter is
  /// GTXVariableFormat_GetFormatType. The EntryPoint strings must keep those exact names.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_GetDigits")]
  public static extern int GTXVariableFormat_GetDigits(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_GetFormatType")]
  public static extern int GTXVariableFormat_GetFormatType(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_GetLength")]
  public static extern int GTXVariableFormat_GetLength(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_GetUnit")]
  public static extern string GTXVariableFormat_GetUnit(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_SetDigits")]
  public static extern void GTXVariableFormat_SetDigits(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_SetLength")]
  public static extern void GTXVariableFormat_SetLength(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_SetType")]
  public static extern void GTXVariableFormat_SetType(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableFormat_SetUnit")]
  public static extern void GTXVariableFormat_SetUnit(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GTXVariableInfo has getters only in this class, mixing ints, strings and 4-byte bools.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetAlphaLength")]
  public static extern int GTXVariableInfo_GetAlphaLength(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetBitLength")]
  public static extern int GTXVariableInfo_GetBitLength(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetImplicitFlag")]
  public static extern bool GTXVariableInfo_GetImplicitFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetIndicesNumber")]
  public static extern int GTXVariableInfo_GetIndicesNumber(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetLengthFlag")]
  public static extern bool GTXVariableInfo_GetLengthFlag(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetUnit")]
  public static extern string GTXVariableInfo_GetUnit(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetUnitSymbol")]
  public static extern string GTXVariableInfo_GetUnitSymbol(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVariableInfo_GetVariableType")]
  public static extern int GTXVariableInfo_GetVariableType(HandleRef jarg1);

  /// <summary>
  /// Each Add call takes an attribute name string and a value. For the array kinds, the value is a
  /// HandleRef to a GTXDoubleArray-style wrapper that stays alive only for the duration of the
  /// call.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_AddAttributeDouble")]
  public static extern void GTXVendorData_AddAttributeDouble(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_AddAttributeDoubleArray")]
  public static extern void GTXVendorData_AddAttributeDoubleArray(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_AddAttributeInt")]
  public static extern void GTXVendorData_AddAttributeInt(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_AddAttributeIntArray")]
  public static extern void GTXVendorData_AddAttributeIntArray(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_AddAttributeString")]
  public static extern void GTXVendorData_AddAttributeString(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_AddAttributeStringArray")]
  public static extern void GTXVendorData_AddAttributeStringArray(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Scalar getters return the value directly. The array getters return raw pointers that must be
  /// wrapped before their count and value accessors can be used.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetAttributeDouble")]
  public static extern double GTXVendorData_GetAttributeDouble(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetAttributeDoubleArray")]
  public static extern IntPtr GTXVendorData_GetAttributeDoubleArray(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetAttributeInt")]
  public static extern int GTXVendorData_GetAttributeInt(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetAttributeIntArray")]
  public static extern IntPtr GTXVendorData_GetAttributeIntArray(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetAttributeString")]
  public static extern string GTXVendorData_GetAttributeString(HandleRef jarg1, string jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetAttributeStringArray")]
  public static extern IntPtr GTXVendorData_GetAttributeStringArray(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Identifier and version are read back by value. GTXClient_VendorDataGetVersion reads a version
  /// through the client instead.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetIdentifier")]
  public static extern string GTXVendorData_GetIdentifier(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXVendorData_GetVersion")]
  public static extern int GTXVendorData_GetVersion(HandleRef jarg1);

  /// <summary>
  /// Takes three ints, all passed by value. Nothing on the managed side checks them against
  /// GTXWireframeObject_GetVerticesNumber.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_AddTriangle")]
  public static extern void GTXWireframeObject_AddTriangle(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Each vertex is added as three doubles in X, Y, Z order.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_AddVertex")]
  public static extern void GTXWireframeObject_AddVertex(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// A triangle's three ints are fetched by three separate calls that take the same int position.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetTrianglePt1")]
  public static extern int GTXWireframeObject_GetTrianglePt1(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetTrianglePt2")]
  public static extern int GTXWireframeObject_GetTrianglePt2(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetTrianglePt3")]
  public static extern int GTXWireframeObject_GetTrianglePt3(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetTrianglesNumber")]
  public static extern int GTXWireframeObject_GetTrianglesNumber(HandleRef jarg1);

  /// <summary>
  /// Vertex coordinates come back one axis per call, so one full vertex costs three native calls.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetVertexX")]
  public static extern double GTXWireframeObject_GetVertexX(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetVertexY")]
  public static extern double GTXWireframeObject_GetVertexY(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetVertexZ")]
  public static extern double GTXWireframeObject_GetVertexZ(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeObject_GetVerticesNumber")]
  public static extern int GTXWireframeObject_GetVerticesNumber(HandleRef jarg1);

  /// <summary>
  /// GTXWireframeSystem stores wireframes added by handle and hands them back as raw pointers by
  /// int position.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeSystem_AddWireframe")]
  public static extern void GTXWireframeSystem_AddWireframe(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeSystem_GetWireframe")]
  public static extern IntPtr GTXWireframeSystem_GetWireframe(HandleRef jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframeSystem_GetWireframesNumber")]
  public static extern int GTXWireframeSystem_GetWireframesNumber(HandleRef jarg1);

  /// <summary>
  /// A wireframe holds objects added by handle, a name, and a colour that is set in one call but
  /// read back one channel at a time.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_AddObject")]
  public static extern void GTXWireframe_AddObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_GetColorB")]
  public static extern int GTXWireframe_GetColorB(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_GetColorG")]
  public static extern int GTXWireframe_GetColorG(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_GetColorR")]
  public static extern int GTXWireframe_GetColorR(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_GetName")]
  public static extern string GTXWireframe_GetName(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_GetObjectsNumber")]
  public static extern int GTXWireframe_GetObjectsNumber(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_GetWireframeObject")]
  public static extern IntPtr GTXWireframe_GetWireframeObject(HandleRef jarg1, int jarg2);

  /// <summary>
  /// All three ints are set in one call. They are read back through the three separate GetColor
  /// entry points above.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_SetColorRGB")]
  public static extern void GTXWireframe_SetColorRGB(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("GTXClientWrapper", EntryPoint="GTXWireframe_SetName")]
  public static extern void GTXWireframe_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Each delete_ entry point takes a handle and returns nothing. Every type with a delete_ here
  /// also has at least one new_ entry point, twenty types in each list. Whether a pointer obtained
  /// from a Get or Read entry point may be passed to these cannot be seen from the declarations.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXByteArray")]
  public static extern void delete_GTXByteArray(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXCharData")]
  public static extern void delete_GTXCharData(HandleRef jarg1);

  /// <summary>
  /// Takes the client handle. After this call, no client entry point above can be used with the
  /// same pointer, because the declarations give no way to obtain a new one other than
  /// new_GTXClient.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXClient")]
  public static extern void delete_GTXClient(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXDoubleArray")]
  public static extern void delete_GTXDoubleArray(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXDoubleData")]
  public static extern void delete_GTXDoubleData(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXFault")]
  public static extern void delete_GTXFault(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXFaultInfo")]
  public static extern void delete_GTXFaultInfo(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXFaultSegment")]
  public static extern void delete_GTXFaultSegment(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXFaultSystem")]
  public static extern void delete_GTXFaultSystem(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXFileInfo")]
  public static extern void delete_GTXFileInfo(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXIntArray")]
  public static extern void delete_GTXIntArray(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXPolygon")]
  public static extern void delete_GTXPolygon(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXPolygonSystem")]
  public static extern void delete_GTXPolygonSystem(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXStringArray")]
  public static extern void delete_GTXStringArray(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXVariableFormat")]
  public static extern void delete_GTXVariableFormat(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXVariableInfo")]
  public static extern void delete_GTXVariableInfo(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXVendorData")]
  public static extern void delete_GTXVendorData(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXWireframe")]
  public static extern void delete_GTXWireframe(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXWireframeObject")]
  public static extern void delete_GTXWireframeObject(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="delete_GTXWireframeSystem")]
  public static extern void delete_GTXWireframeSystem(HandleRef jarg1);

  /// <summary>
  /// Constructors return bare IntPtrs, and nothing holds or releases them until a wrapper takes
  /// them over. Overloads are split by suffix: _0 takes no arguments, and _2, or _1 for most types,
  /// takes an existing wrapper's handle.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXByteArray__SWIG_0")]
  public static extern IntPtr new_GTXByteArray__SWIG_0();

  /// <summary>
  /// The byte array is pinned and passed as a bare address together with an int. The managed
  /// array's own length is not passed.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXByteArray__SWIG_1")]
  public static extern IntPtr new_GTXByteArray__SWIG_1(int jarg1, byte[] jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXByteArray__SWIG_2")]
  public static extern IntPtr new_GTXByteArray__SWIG_2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXCharData__SWIG_0")]
  public static extern IntPtr new_GTXCharData__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXCharData__SWIG_1")]
  public static extern IntPtr new_GTXCharData__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// GTXClient has a single constructor export with no suffix and no arguments. The same is true of
  /// GTXVariableFormat.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXClient")]
  public static extern IntPtr new_GTXClient();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXDoubleArray__SWIG_0")]
  public static extern IntPtr new_GTXDoubleArray__SWIG_0();

  /// <summary>
  /// Same int-plus-array layout as new_GTXByteArray__SWIG_1, with 8-byte doubles.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXDoubleArray__SWIG_1")]
  public static extern IntPtr new_GTXDoubleArray__SWIG_1(int jarg1, double[] jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXDoubleArray__SWIG_2")]
  public static extern IntPtr new_GTXDoubleArray__SWIG_2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXDoubleData__SWIG_0")]
  public static extern IntPtr new_GTXDoubleData__SWIG_0();

  /// <summary>
  /// GTXDoubleData has the same three-way constructor split as GTXDoubleArray, including the
  /// int-plus-double[] form.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXDoubleData__SWIG_1")]
  public static extern IntPtr new_GTXDoubleData__SWIG_1(int jarg1, double[] jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXDoubleData__SWIG_2")]
  public static extern IntPtr new_GTXDoubleData__SWIG_2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFaultInfo__SWIG_0")]
  public static extern IntPtr new_GTXFaultInfo__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFaultInfo__SWIG_1")]
  public static extern IntPtr new_GTXFaultInfo__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFaultSegment__SWIG_0")]
  public static extern IntPtr new_GTXFaultSegment__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFaultSegment__SWIG_1")]
  public static extern IntPtr new_GTXFaultSegment__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFaultSystem__SWIG_0")]
  public static extern IntPtr new_GTXFaultSystem__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFaultSystem__SWIG_1")]
  public static extern IntPtr new_GTXFaultSystem__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFault__SWIG_0")]
  public static extern IntPtr new_GTXFault__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFault__SWIG_1")]
  public static extern IntPtr new_GTXFault__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFileInfo__SWIG_0")]
  public static extern IntPtr new_GTXFileInfo__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXFileInfo__SWIG_1")]
  public static extern IntPtr new_GTXFileInfo__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXIntArray__SWIG_0")]
  public static extern IntPtr new_GTXIntArray__SWIG_0();

  /// <summary>
  /// Same layout again, with 4-byte ints. Only the EntryPoint string separates it from the byte and
  /// double forms.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXIntArray__SWIG_1")]
  public static extern IntPtr new_GTXIntArray__SWIG_1(int jarg1, int[] jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXIntArray__SWIG_2")]
  public static extern IntPtr new_GTXIntArray__SWIG_2(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXPolygonSystem__SWIG_0")]
  public static extern IntPtr new_GTXPolygonSystem__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXPolygonSystem__SWIG_1")]
  public static extern IntPtr new_GTXPolygonSystem__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXPolygon__SWIG_0")]
  public static extern IntPtr new_GTXPolygon__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXPolygon__SWIG_1")]
  public static extern IntPtr new_GTXPolygon__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXStringArray__SWIG_0")]
  public static extern IntPtr new_GTXStringArray__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXStringArray__SWIG_1")]
  public static extern IntPtr new_GTXStringArray__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXVariableFormat")]
  public static extern IntPtr new_GTXVariableFormat();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXVariableInfo__SWIG_0")]
  public static extern IntPtr new_GTXVariableInfo__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXVariableInfo__SWIG_1")]
  public static extern IntPtr new_GTXVariableInfo__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// This is the only constructor that takes a string. The string and the int cross by value as a
  /// temporary ANSI copy and a plain int.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXVendorData__SWIG_0")]
  public static extern IntPtr new_GTXVendorData__SWIG_0(string jarg1, int jarg2);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXVendorData__SWIG_1")]
  public static extern IntPtr new_GTXVendorData__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXWireframeObject__SWIG_0")]
  public static extern IntPtr new_GTXWireframeObject__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXWireframeObject__SWIG_1")]
  public static extern IntPtr new_GTXWireframeObject__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXWireframeSystem__SWIG_0")]
  public static extern IntPtr new_GTXWireframeSystem__SWIG_0();

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXWireframeSystem__SWIG_1")]
  public static extern IntPtr new_GTXWireframeSystem__SWIG_1(HandleRef jarg1);

  [DllImport("GTXClientWrapper", EntryPoint="new_GTXWireframe__SWIG_0")]
  public static extern IntPtr new_GTXWireframe__SWIG_0();

  /// <summary>
  /// Last of the constructor exports. Like the others it returns a bare IntPtr, so a pointer that
  /// is dropped before being wrapped never reaches delete_GTXWireframe.
  /// </summary>
  [DllImport("GTXClientWrapper", EntryPoint="new_GTXWireframe__SWIG_1")]
  public static extern IntPtr new_GTXWireframe__SWIG_1(HandleRef jarg1);
}

}
