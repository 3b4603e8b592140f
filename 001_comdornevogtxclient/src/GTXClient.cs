/*
 * Lets C# code drive a native client object through a wrapper that holds a raw pointer and
 * forwards almost every public method to a matching static entry point on GTXClientWrapperPINVOKE,
 * passing swigCPtr first. After each native call the method reads SWIGPendingException.Pending and
 * throws the retrieved exception, so native errors reach the caller as managed exceptions rather
 * than return codes. Native objects that come back as IntPtr are wrapped in new managed objects
 * constructed with ownership set to true. Wrapper arguments travel as HandleRef values obtained
 * from their getCPtr. The native object is deleted at most once, through Dispose or the finalizer.
 */
namespace com.dornevo.gtxclient {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Many methods take no argument naming their target, so what they act on is whatever the native
/// object currently holds. After Dispose the handle is IntPtr.Zero, and later calls still go
/// through, passing that zero handle to the native side.
/// </summary>
public class GTXClient : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the garbage collector cannot reclaim
  /// the wrapper and run its finalizer while a P/Invoke call using the pointer is still executing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper must delete the native object on Dispose. It is cleared before the
  /// delete call, so a second Dispose cannot free the same memory again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without creating anything. cMemoryOwn decides whether
  /// Dispose later deletes it; the public constructor passes true, while a false value leaves the
  /// memory with whoever else owns it.
  /// </summary>
  internal GTXClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of throwing NullReferenceException, so a null
  /// argument reaches the native side as a null pointer; how that pointer is handled is up to the
  /// native code.
  /// </summary>
  internal static HandleRef getCPtr(GTXClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only runs if Dispose was never called, because Dispose suppresses finalization on every path;
  /// this way an abandoned wrapper still releases its owned native object.
  /// </summary>
  ~GTXClient() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serializes Dispose, so two threads calling it together cannot both see a nonzero
    // handle and both delete the native object.
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held a pointer; in that case
      // only SuppressFinalize runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_GTXClient runs, so even if the delete throws, no
          // later Dispose tries to free the pointer a second time.
          swigCMemOwn = false;
          GTXClientWrapperPINVOKE.delete_GTXClient(swigCPtr);
        }
        // Reset even when this wrapper did not own the memory, so a non-owning wrapper stops
        // referring to an object whose lifetime it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path through Dispose, including the already-disposed one, so the finalizer
      // never repeats the work.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The this(...) initializer runs first: new_GTXClient creates the native object and the wrapper
  /// stores the pointer with ownership true before the pending-exception check in the body can
  /// throw.
  /// </summary>
  public GTXClient() : this(GTXClientWrapperPINVOKE.new_GTXClient(), true) {
    // Each method repeats this check right after its native call, and it is the only channel for
    // native errors. Without it, a failure would go unnoticed here and the method would return
    // whatever value the native call produced.
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDebugMode(bool debug) {
    GTXClientWrapperPINVOKE.GTXClient_SetDebugMode(swigCPtr, debug);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The port comes back as ushort, so it always lies between 0 and 65535; nothing here adjusts it.
  /// </summary>
  public ushort GetDefaultPort() {
    ushort ret = GTXClientWrapperPINVOKE.GTXClient_GetDefaultPort(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string is marshaled into a managed string; any check on its content is left to the
  /// caller.
  /// </summary>
  public string LocateGTXserver() {
    string ret = GTXClientWrapperPINVOKE.GTXClient_LocateGTXserver(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGTXserverPath(string path) {
    GTXClientWrapperPINVOKE.GTXClient_SetGTXserverPath(swigCPtr, path);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned ushort is passed back as is; nothing on this side compares it with the port that
  /// was requested.
  /// </summary>
  public ushort RunGTXserver(ushort port) {
    ushort ret = GTXClientWrapperPINVOKE.GTXClient_RunGTXserver(swigCPtr, port);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// host, port and path are forwarded unchanged. Because the method returns void, a failed
  /// connection shows up only as a thrown exception or through a later IsConnected call.
  /// </summary>
  public void Connect(string host, ushort port, string path) {
    GTXClientWrapperPINVOKE.GTXClient_Connect(swigCPtr, host, port, path);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes from the native object on every call; no connection state is cached in this
  /// wrapper.
  /// </summary>
  public bool IsConnected() {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_IsConnected(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed state changes here, so the wrapper still owns its native object after disconnecting
  /// and must still be disposed.
  /// </summary>
  public void Disconnect() {
    GTXClientWrapperPINVOKE.GTXClient_Disconnect(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetServerVersion() {
    int ret = GTXClientWrapperPINVOKE.GTXClient_GetServerVersion(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership true hands the returned native array to the new GTXStringArray. The wrapper is built
  /// before the pending check, so on error it is created and then dropped when the exception is
  /// thrown.
  /// </summary>
  public GTXStringArray GetStudyList() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetStudyList(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the study by name, whereas DeleteStudy takes none, so the study it deletes depends on
  /// state held by the native object rather than on anything passed from here.
  /// </summary>
  public void SetStudy(string study) {
    GTXClientWrapperPINVOKE.GTXClient_SetStudy(swigCPtr, study);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are forwarded untouched; no trimming or validation happens on the managed side.
  /// </summary>
  public void NewStudy(string study, string path) {
    GTXClientWrapperPINVOKE.GTXClient_NewStudy(swigCPtr, study, path);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no argument, the target is whatever the native object currently has selected, so calls
  /// made earlier on the same instance decide what is removed.
  /// </summary>
  public void DeleteStudy() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteStudy(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray GetDirectoryList() {
    // Same ownership rule as GetStudyList: the returned GTXStringArray owns the native memory it
    // wraps.
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetDirectoryList(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A false result comes straight from the native side; only an error raised there turns into an
  /// exception.
  /// </summary>
  public bool DirectoryExists(string directory) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_DirectoryExists(swigCPtr, directory);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirectory(string directory) {
    GTXClientWrapperPINVOKE.GTXClient_SetDirectory(swigCPtr, directory);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewDirectory(string directory) {
    GTXClientWrapperPINVOKE.GTXClient_NewDirectory(swigCPtr, directory);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument, so what it removes depends on state held by the native object rather than
  /// on anything passed here.
  /// </summary>
  public void DeleteDirectory() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteDirectory(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray GetFileList() {
    // This overload and the next map to two distinct native entry points, __SWIG_0 and __SWIG_1,
    // because the C# overloads cannot share one flat P/Invoke name.
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetFileList__SWIG_0(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXStringArray GetFileList(GTXFileInfo.FileType file_type, int file_dim) {
    // The enum is cast to int, so the native side receives only its numeric value; file_dim is
    // forwarded without any range check.
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetFileList__SWIG_1(swigCPtr, (int)file_type, file_dim), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file name is forwarded unchanged, and the boolean result is returned exactly as the native
  /// call produced it.
  /// </summary>
  public bool FileExists(string file) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_FileExists(swigCPtr, file);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFile(string file) {
    GTXClientWrapperPINVOKE.GTXClient_SetFile(swigCPtr, file);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other parameterless deletes, this acts on whatever target the native object currently
  /// holds.
  /// </summary>
  public void DeleteFile() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteFile(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXFileInfo GetFileInfo() {
    // The returned GTXFileInfo owns the native object it wraps, so disposing it is what frees that
    // memory.
    GTXFileInfo ret = new GTXFileInfo(GTXClientWrapperPINVOKE.GTXClient_GetFileInfo(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFileComment() {
    string ret = GTXClientWrapperPINVOKE.GTXClient_GetFileComment(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The append flag travels with the text, so a single native call covers both appending and
  /// replacing.
  /// </summary>
  public void SetFileComment(bool append, string comment) {
    GTXClientWrapperPINVOKE.GTXClient_SetFileComment(swigCPtr, append, comment);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewPointsFile2D(string name, int nsample, double [] x, double [] y) {
    // nsample travels separately from the arrays, and nothing here compares it with x.Length or
    // y.Length; the managed arrays are marshaled as passed.
    GTXClientWrapperPINVOKE.GTXClient_NewPointsFile2D(swigCPtr, name, nsample, x, y);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewPointsFile3D(string name, int nsample, double [] x, double [] y, double [] z) {
    // Same as the 2D form, with a third coordinate array forwarded alongside x and y.
    GTXClientWrapperPINVOKE.GTXClient_NewPointsFile3D(swigCPtr, name, nsample, x, y, z);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewGridFile2D(string name, double X0, double Y0, double DX, double DY, int NX, int NY) {
    // All arguments are forwarded positionally. Since the origins and steps are all double and the
    // counts all int, swapping two of them still compiles and is passed on silently.
    GTXClientWrapperPINVOKE.GTXClient_NewGridFile2D(swigCPtr, name, X0, Y0, DX, DY, NX, NY);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewGridFile3D(string name, double X0, double Y0, double Z0, double DX, double DY, double DZ, int NX, int NY, int NZ) {
    // The 3D form keeps the same order per axis: the origins, then the steps, then the counts.
    GTXClientWrapperPINVOKE.GTXClient_NewGridFile3D(swigCPtr, name, X0, Y0, Z0, DX, DY, DZ, NX, NY, NZ);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewLinesFile(string name, int dimension) {
    // The dimension is forwarded as a plain int, with no check on this side.
    GTXClientWrapperPINVOKE.GTXClient_NewLinesFile(swigCPtr, name, dimension);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PointsFileAppend2D(int nsample, double [] x, double [] y) {
    // The append variants carry no file name, so the file they extend depends on state held by the
    // native object.
    GTXClientWrapperPINVOKE.GTXClient_PointsFileAppend2D(swigCPtr, nsample, x, y);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PointsFileAppend3D(int nsample, double [] x, double [] y, double [] z) {
    GTXClientWrapperPINVOKE.GTXClient_PointsFileAppend3D(swigCPtr, nsample, x, y, z);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddLineCores2DOld(int nsample, double xbegin, double ybegin, double [] xend, double [] yend) {
    // The begin point is passed as scalars while the end points come as arrays; nsample is not
    // checked against the array lengths here.
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddLineCores2DOld(swigCPtr, nsample, xbegin, ybegin, xend, yend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddLineCores3DOld(int nsample, double xbegin, double ybegin, double zbegin, double [] xend, double [] yend, double [] zend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddLineCores3DOld(swigCPtr, nsample, xbegin, ybegin, zbegin, xend, yend, zend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument shape as LinesFileAddLineCores2DOld, but it calls a separate native entry point.
  /// </summary>
  public void LinesFileAddCoreLine2D(int nsample, double xbegin, double ybegin, double [] xend, double [] yend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddCoreLine2D(swigCPtr, nsample, xbegin, ybegin, xend, yend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddCoreLine3D(int nsample, double xbegin, double ybegin, double zbegin, double [] xend, double [] yend, double [] zend) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddCoreLine3D(swigCPtr, nsample, xbegin, ybegin, zbegin, xend, yend, zend);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only per-sample coordinate arrays are passed here, with no separate begin point.
  /// </summary>
  public void LinesFileAddGravityLine2D(int nsample, double [] xg, double [] yg) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddGravityLine2D(swigCPtr, nsample, xg, yg);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LinesFileAddGravityLine3D(int nsample, double [] xg, double [] yg, double [] zg) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileAddGravityLine3D(swigCPtr, nsample, xg, yg, zg);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the points file name is passed; the lines file it links from is not named in this call.
  /// </summary>
  public void LinesFileCreateLink(string points_file) {
    GTXClientWrapperPINVOKE.GTXClient_LinesFileCreateLink(swigCPtr, points_file);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three coordinates are always passed, even though the grid creation methods above also
  /// accept 2D geometry.
  /// </summary>
  public void GridModifyOrigin(double x0, double y0, double z0) {
    GTXClientWrapperPINVOKE.GTXClient_GridModifyOrigin(swigCPtr, x0, y0, z0);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GridModifyMesh(double dx, double dy, double dz) {
    GTXClientWrapperPINVOKE.GTXClient_GridModifyMesh(swigCPtr, dx, dy, dz);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angles are forwarded in the order az, ay, ax, the reverse of the x, y, z order used by
  /// GridModifyOrigin and GridModifyMesh.
  /// </summary>
  public void GridModifyRotation(double az, double ay, double ax) {
    GTXClientWrapperPINVOKE.GTXClient_GridModifyRotation(swigCPtr, az, ay, ax);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXStringArray GetVariableList() {
    // The parameterless overload calls __SWIG_0, and the filtered one below calls __SWIG_1.
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetVariableList__SWIG_0(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXStringArray GetVariableList(GTXVariableInfo.VariableType var_type) {
    // Only the enum's numeric value crosses to the native side.
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetVariableList__SWIG_1(swigCPtr, (int)var_type), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VariableExists(string variable) {
    bool ret = GTXClientWrapperPINVOKE.GTXClient_VariableExists(swigCPtr, variable);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVariable(string variable) {
    GTXClientWrapperPINVOKE.GTXClient_SetVariable(swigCPtr, variable);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DeleteVariable() {
    GTXClientWrapperPINVOKE.GTXClient_DeleteVariable(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The numeric form (SetIndice) and the string form (SetAlphaIndice) go to separate native entry
  /// points.
  /// </summary>
  public void SetIndice(int indice) {
    GTXClientWrapperPINVOKE.GTXClient_SetIndice(swigCPtr, indice);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlphaIndice(string alphaindice) {
    GTXClientWrapperPINVOKE.GTXClient_SetAlphaIndice(swigCPtr, alphaindice);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXVariableInfo GetVariableInfo() {
    // The returned GTXVariableInfo owns its native object.
    GTXVariableInfo ret = new GTXVariableInfo(GTXClientWrapperPINVOKE.GTXClient_GetVariableInfo(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXIntArray GetMacroIndices() {
    // Ownership true: the returned GTXIntArray is responsible for freeing the native index array.
    GTXIntArray ret = new GTXIntArray(GTXClientWrapperPINVOKE.GTXClient_GetMacroIndices(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXStringArray GetMacroAlphaIndices() {
    GTXStringArray ret = new GTXStringArray(GTXClientWrapperPINVOKE.GTXClient_GetMacroAlphaIndices(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddMacroIndicesWithAlpha(GTXIntArray indices, GTXStringArray alpha_indices) {
    // The argument wrappers stay owned by the caller; HandleRef only keeps them reachable while
    // the call runs, and a null array becomes a zero pointer through getCPtr.
    GTXClientWrapperPINVOKE.GTXClient_AddMacroIndicesWithAlpha(swigCPtr, GTXIntArray.getCPtr(indices), GTXStringArray.getCPtr(alpha_indices));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMacroIndices(GTXIntArray indices) {
    GTXClientWrapperPINVOKE.GTXClient_AddMacroIndices(swigCPtr, GTXIntArray.getCPtr(indices));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXCharData ReadCharVariable(bool compress) {
    // The compress flag is forwarded unchanged, and the result is wrapped in a GTXCharData that
    // owns its native buffer.
    GTXCharData ret = new GTXCharData(GTXClientWrapperPINVOKE.GTXClient_ReadCharVariable(swigCPtr, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXCharData ReadCharVariableSub(int first, int last, bool compress) {
    // first and last are forwarded without any bounds or ordering check on the managed side.
    GTXCharData ret = new GTXCharData(GTXClientWrapperPINVOKE.GTXClient_ReadCharVariableSub(swigCPtr, first, last, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXCharData ReadLineCharVariable(int line_index) {
    // line_index is not validated here; any rejection happens on the native side and comes back
    // through the pending exception.
    GTXCharData ret = new GTXCharData(GTXClientWrapperPINVOKE.GTXClient_ReadLineCharVariable(swigCPtr, line_index), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleData ReadLineDoubleVariable(int line_index) {
    GTXDoubleData ret = new GTXDoubleData(GTXClientWrapperPINVOKE.GTXClient_ReadLineDoubleVariable(swigCPtr, line_index), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleData ReadDoubleVariable(bool compress) {
    // The result is wrapped in a GTXDoubleData that owns its native buffer.
    GTXDoubleData ret = new GTXDoubleData(GTXClientWrapperPINVOKE.GTXClient_ReadDoubleVariable(swigCPtr, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXDoubleData ReadDoubleVariableSub(int first, int last, bool compress) {
    GTXDoubleData ret = new GTXDoubleData(GTXClientWrapperPINVOKE.GTXClient_ReadDoubleVariableSub(swigCPtr, first, last, compress), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXByteArray ReadSelectionVariable() {
    // The result is wrapped in a GTXByteArray that owns its native buffer.
    GTXByteArray ret = new GTXByteArray(GTXClientWrapperPINVOKE.GTXClient_ReadSelectionVariable(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXByteArray ReadSelectionVariableSub(int first, int last) {
    GTXByteArray ret = new GTXByteArray(GTXClientWrapperPINVOKE.GTXClient_ReadSelectionVariableSub(swigCPtr, first, last), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void NewDoubleVariable(string name, int bit_length, GTXVariableFormat format) {
    // format is passed by handle, and a null format becomes a zero pointer rather than a managed
    // exception.
    GTXClientWrapperPINVOKE.GTXClient_NewDoubleVariable(swigCPtr, name, bit_length, GTXVariableFormat.getCPtr(format));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewCharVariable(string name, int max_length) {
    // max_length is forwarded as a plain int with no lower bound checked here.
    GTXClientWrapperPINVOKE.GTXClient_NewCharVariable(swigCPtr, name, max_length);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments, so the variable it changes is the one currently held by the native object.
  /// </summary>
  public void SetVariableAsLineName() {
    GTXClientWrapperPINVOKE.GTXClient_SetVariableAsLineName(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteDoubleVariable(bool compress, GTXDoubleData ddata) {
    // ddata is only lent for the duration of the call: its wrapper keeps ownership, so it must
    // still be disposed by the caller afterwards.
    GTXClientWrapperPINVOKE.GTXClient_WriteDoubleVariable(swigCPtr, compress, GTXDoubleData.getCPtr(ddata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteDoubleVariableSub(int first, int last, bool compress, GTXDoubleData ddata) {
    // The sub-range write forwards first and last unchecked, just like the matching read.
    GTXClientWrapperPINVOKE.GTXClient_WriteDoubleVariableSub(swigCPtr, first, last, compress, GTXDoubleData.getCPtr(ddata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteLineDoubleVariable(int line_index, GTXDoubleData ddata) {
    // The line index and data handle are forwarded, with ownership of ddata staying with the
    // caller.
    GTXClientWrapperPINVOKE.GTXClient_WriteLineDoubleVariable(swigCPtr, line_index, GTXDoubleData.getCPtr(ddata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteCharVariable(bool compress, GTXCharData cdata) {
    // The compress flag is forwarded with the data handle, and cdata remains owned by its wrapper
    // after the call.
    GTXClientWrapperPINVOKE.GTXClient_WriteCharVariable(swigCPtr, compress, GTXCharData.getCPtr(cdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteCharVariableSub(int first, int last, bool compress, GTXCharData cdata) {
    // The range bounds and compress flag are forwarded unchanged, and cdata stays owned by the
    // caller.
    GTXClientWrapperPINVOKE.GTXClient_WriteCharVariableSub(swigCPtr, first, last, compress, GTXCharData.getCPtr(cdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteLineCharVariable(int line_index, GTXCharData cdata) {
    // The native side receives only the line index and the data handle; nothing is copied on this
    // side.
    GTXClientWrapperPINVOKE.GTXClient_WriteLineCharVariable(swigCPtr, line_index, GTXCharData.getCPtr(cdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteSelectionVariableSub(int first, int last, GTXByteArray data) {
    // The range comes first, then the byte array handle, which stays owned by the caller.
    GTXClientWrapperPINVOKE.GTXClient_WriteSelectionVariableSub(swigCPtr, first, last, GTXByteArray.getCPtr(data));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void WriteSelectionVariable(GTXByteArray data) {
    // A null data wrapper reaches the native side as a zero pointer via getCPtr.
    GTXClientWrapperPINVOKE.GTXClient_WriteSelectionVariable(swigCPtr, GTXByteArray.getCPtr(data));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetVariableComment() {
    string ret = GTXClientWrapperPINVOKE.GTXClient_GetVariableComment(swigCPtr);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with SetFileComment, append selects between extending and replacing in a single call.
  /// </summary>
  public void SetVariableComment(bool append, string comment) {
    GTXClientWrapperPINVOKE.GTXClient_SetVariableComment(swigCPtr, append, comment);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSelection(string sel) {
    GTXClientWrapperPINVOKE.GTXClient_SetSelection(swigCPtr, sel);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVariableUnit(string factor, string symbol) {
    // The factor is passed as a string here, while UnitFactorFromSymbol returns it as a double.
    GTXClientWrapperPINVOKE.GTXClient_SetVariableUnit(swigCPtr, factor, symbol);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUnit(string unit) {
    GTXClientWrapperPINVOKE.GTXClient_SetUnit(swigCPtr, unit);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public double UnitFactorFromSymbol(string symbol) {
    // The symbol lookup is done entirely by the native object, and the double is returned
    // unchanged.
    double ret = GTXClientWrapperPINVOKE.GTXClient_UnitFactorFromSymbol(swigCPtr, symbol);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string UnitSymbolFromFactor(double factor) {
    // This is the inverse direction of UnitFactorFromSymbol; the double is passed as is, with no
    // rounding on this side.
    string ret = GTXClientWrapperPINVOKE.GTXClient_UnitSymbolFromFactor(swigCPtr, factor);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUnitMode(int mode) {
    // mode is a bare int, and nothing here restricts which values are accepted.
    GTXClientWrapperPINVOKE.GTXClient_SetUnitMode(swigCPtr, mode);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCreationUnits(string x_unit, string y_unit, string z_unit) {
    // Three unit strings, one per axis, are forwarded in x, y, z order.
    GTXClientWrapperPINVOKE.GTXClient_SetCreationUnits(swigCPtr, x_unit, y_unit, z_unit);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void VendorDataWrite(int level, GTXVendorData vdata) {
    // level is forwarded as a plain int, and vdata stays owned by the caller.
    GTXClientWrapperPINVOKE.GTXClient_VendorDataWrite(swigCPtr, level, GTXVendorData.getCPtr(vdata));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXVendorData VendorDataRead(string identifier, int level) {
    // The returned GTXVendorData owns its native object and should be disposed by the caller.
    GTXVendorData ret = new GTXVendorData(GTXClientWrapperPINVOKE.GTXClient_VendorDataRead(swigCPtr, identifier, level), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VendorDataExists(string identifier, int level) {
    // Uses the same identifier and level pair as VendorDataRead, so it can be checked before
    // reading.
    bool ret = GTXClientWrapperPINVOKE.GTXClient_VendorDataExists(swigCPtr, identifier, level);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VendorDataGetVersion(string identifier, int level) {
    // The version number is returned exactly as the native call reports it.
    int ret = GTXClientWrapperPINVOKE.GTXClient_VendorDataGetVersion(swigCPtr, identifier, level);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTXFaultSystem ReadFaults(int priority) {
    // priority is forwarded unchanged, and the returned GTXFaultSystem owns its native object.
    GTXFaultSystem ret = new GTXFaultSystem(GTXClientWrapperPINVOKE.GTXClient_ReadFaults(swigCPtr, priority), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void WriteFaults(GTXFaultSystem fs) {
    // fs is lent by handle only; its wrapper keeps ownership after the call.
    GTXClientWrapperPINVOKE.GTXClient_WriteFaults(swigCPtr, GTXFaultSystem.getCPtr(fs));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NewPolygonsFile(string name, GTXPolygonSystem psystem) {
    // The polygon system is lent by handle; the new file's name and geometry arrive in one native
    // call.
    GTXClientWrapperPINVOKE.GTXClient_NewPolygonsFile(swigCPtr, name, GTXPolygonSystem.getCPtr(psystem));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXPolygonSystem ReadPolygons() {
    // The returned GTXPolygonSystem owns the native object it wraps.
    GTXPolygonSystem ret = new GTXPolygonSystem(GTXClientWrapperPINVOKE.GTXClient_ReadPolygons(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void NewWireframesFile(string name, GTXWireframeSystem wsys) {
    // The wireframe system is lent by handle and remains owned by the caller's wrapper.
    GTXClientWrapperPINVOKE.GTXClient_NewWireframesFile(swigCPtr, name, GTXWireframeSystem.getCPtr(wsys));
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTXWireframeSystem ReadWireframes() {
    // The returned GTXWireframeSystem owns its native object, like the other Read methods that
    // return wrappers.
    GTXWireframeSystem ret = new GTXWireframeSystem(GTXClientWrapperPINVOKE.GTXClient_ReadWireframes(swigCPtr), true);
    if (GTXClientWrapperPINVOKE.SWIGPendingException.Pending) throw GTXClientWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
