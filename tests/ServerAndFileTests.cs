/*
 * Runs a client against a running server and walks the chain of current choices: study, then
 * directory, then file. Most tests start from a new connected client from TestServer, often
 * already inside a study and directory. They create items, make one current, and check the name
 * lists, file descriptions and values read back through TestValues.Read. Several tests check that
 * a call made without the needed current choice, or with a taken or missing name, throws GTXError
 * and leaves the earlier state as it was.
 */
using System.IO;
using com.dornevo.gtxclient;
using Xunit;
using static TestValues;
using FT = com.dornevo.gtxclient.GTXFileInfo.FileType;

public class ServerAndFileTests {
  /// <summary>
  /// A one-sample coordinate array, used wherever a file needs a sample but the coordinate value
  /// does not matter.
  /// </summary>
  static readonly double[] One = { 0 };

  /// <summary>
  /// Compares two arrays to 9 decimal places, because rotated grid coordinates come from
  /// trigonometry and are not exact. The lengths are checked first, so a short result fails cleanly
  /// instead of indexing past its end.
  /// </summary>
  static void Near(double[] expected, double[] actual) {
    Assert.Equal(expected.Length, actual.Length);
    for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], actual[i], 9);
  }

  /// <summary>
  /// Gathers the four coordinate variable names in a fixed order: sample number, X, Y, Z. The tests
  /// expect a missing axis, such as Z in a 2D file, to show as "".
  /// </summary>
  static object[] Names(GTXFileInfo info) {
    return new object[] { info.GetSampleNumberVariableName(), info.GetXCoordinateVariableName(),
                          info.GetYCoordinateVariableName(), info.GetZCoordinateVariableName() };
  }

  [Fact]
  public void ServerIsLocatedRunAndSharedByItsClients() {
    GTXClient first = new GTXClient();
    // Before any path is set, the located server path is expected to exist on disk.
    Assert.True(File.Exists(first.LocateGTXserver()));
    first.SetGTXserverPath("/opt/gtx/bin/server");
    // A path set by SetGTXserverPath is returned as given, without any check that the file exists.
    Assert.Equal("/opt/gtx/bin/server", first.LocateGTXserver());
    first.SetDebugMode(true);
    // Port 0 starts the server on the client's default port.
    ushort port = first.RunGTXserver(0);
    Assert.Equal(first.GetDefaultPort(), port);
    Assert.False(first.IsConnected());
    first.Connect("localhost", port, "/data");
    Assert.True(first.IsConnected());
    Assert.True(first.GetServerVersion() > 0);
    first.NewStudy("Shared", "");
    first.SetStudy("Shared");
    first.SetDebugMode(false);

    // This client starts no server and connects to the default port, so it reaches the server the
    // first client started.
    GTXClient second = new GTXClient();
    second.Connect("localhost", second.GetDefaultPort(), "");
    Assert.Equal(new[] { "Shared" }, second.GetStudyList().GetValues());
    second.SetStudy("Shared");
    second.NewDirectory("FromSecond");
    // Both clients have the same study current on one server, so a directory made by one is listed
    // by the other.
    Assert.Equal(new[] { "FromSecond" }, first.GetDirectoryList().GetValues());
    second.DeleteStudy();
    // The study was deleted through the other client, so this client's current study is gone and
    // its directory calls fail.
    Assert.Throws<GTXError>(() => first.GetDirectoryList());
    first.Disconnect();
    Assert.False(first.IsConnected());
    Assert.Throws<GTXError>(() => first.GetServerVersion());
    // Disconnecting the first client leaves the second client connected.
    Assert.Empty(second.GetStudyList().GetValues());
  }

  [Fact]
  public void ServerCallsNeedAConnection() {
    GTXClient client = new GTXClient();
    Assert.Throws<GTXError>(() => client.GetServerVersion());
    Assert.Throws<GTXError>(() => client.GetStudyList());
    Assert.Throws<GTXError>(() => client.NewStudy("S", ""));
    // Nothing listens on port 1, so Connect fails and the client stays disconnected.
    Assert.Throws<GTXError>(() => client.Connect("localhost", 1, ""));
    Assert.False(client.IsConnected());
    Assert.Throws<GTXError>(() => client.SetStudy("S"));
  }

  [Fact]
  public void StudiesAreCreatedChosenAndDeleted() {
    GTXClient client = TestServer.Connect();
    client.NewStudy("North", "/studies/north");
    client.NewStudy("South", "");
    // Studies are listed in creation order. The second argument of NewStudy may be empty.
    Assert.Equal(new[] { "North", "South" }, client.GetStudyList().GetValues());
    client.SetStudy("South");
    client.NewDirectory("Wells");
    client.SetStudy("North");
    // Directories belong to their study: North is empty even though South holds Wells.
    Assert.Empty(client.GetDirectoryList().GetValues());
    // DeleteStudy removes the current study. The next line then needs SetStudy before any
    // directory call.
    client.DeleteStudy();
    Assert.Equal(new[] { "South" }, client.GetStudyList().GetValues());
    client.SetStudy("South");
    Assert.Equal(new[] { "Wells" }, client.GetDirectoryList().GetValues());
  }

  [Fact]
  public void DirectoriesAreCreatedChosenAndDeleted() {
    // Starts with study "Study" and directory "Dir" current.
    GTXClient client = TestServer.InDirectory();
    client.NewDirectory("Wells");
    Assert.Equal(new[] { "Dir", "Wells" }, client.GetDirectoryList().GetValues());
    Assert.True(client.DirectoryExists("Wells"));
    // Directory names are matched with case, so "wells" is not found.
    Assert.False(client.DirectoryExists("wells"));
    client.SetDirectory("Wells");
    client.NewPointsFile2D("P", 1, One, One);
    Assert.Equal(new[] { "P" }, client.GetFileList().GetValues());
    // DeleteDirectory removes the current directory together with its files.
    client.DeleteDirectory();
    Assert.False(client.DirectoryExists("Wells"));
    Assert.Equal(new[] { "Dir" }, client.GetDirectoryList().GetValues());
    client.NewDirectory("Wells");
    client.SetDirectory("Wells");
    // A directory recreated under the old name starts empty, so the deleted file does not come
    // back.
    Assert.Empty(client.GetFileList().GetValues());
  }

  [Fact]
  public void FilesAreListedByTypeAndDimensionAndDeleted() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("P2", 1, One, One);
    client.NewPointsFile3D("P3", 1, One, One, One);
    // The 2D grid arguments are origin x and y, mesh dx and dy, then node counts nx and ny. The 3D
    // form below adds one value for z to each group.
    client.NewGridFile2D("G2", 0, 0, 1, 1, 2, 2);
    client.NewGridFile3D("G3", 0, 0, 0, 1, 1, 1, 2, 2, 2);
    // The unfiltered list keeps creation order across both file types.
    Assert.Equal(new[] { "P2", "P3", "G2", "G3" }, client.GetFileList().GetValues());
    // A dimension of 0 matches files of any dimension.
    Assert.Equal(new[] { "P2", "P3" }, client.GetFileList(FT.FILE_TYPE_POINTS, 0).GetValues());
    // FILE_TYPE_ANY with dimension 3 keeps the 3D points file and the 3D grid, in listed order.
    Assert.Equal(new[] { "P3", "G3" }, client.GetFileList(FT.FILE_TYPE_ANY, 3).GetValues());
    Assert.Equal(new[] { "G2" }, client.GetFileList(FT.FILE_TYPE_GRID, 2).GetValues());
    Assert.Empty(client.GetFileList(FT.FILE_TYPE_CORE_LINES, 0).GetValues());
    Assert.True(client.FileExists("P3"));
    client.SetFile("P3");
    // DeleteFile removes the current file, which leaves no file current, so GetFileInfo below
    // throws.
    client.DeleteFile();
    Assert.False(client.FileExists("P3"));
    Assert.Equal(new[] { "P2", "G2", "G3" }, client.GetFileList().GetValues());
    Assert.Throws<GTXError>(() => client.GetFileInfo());
  }

  [Fact]
  public void FileCommentIsReplacedOrAppended() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("P", 0, new double[0], new double[0]);
    client.SetFile("P");
    Assert.Equal("", client.GetFileComment());
    // Appending to an empty comment gives just the new text. Later appends join with a newline, so
    // the two calls give "first\nsecond".
    client.SetFileComment(true, "first");
    client.SetFileComment(true, "second");
    Assert.Equal("first\nsecond", client.GetFileComment());
    // With false, the whole comment is replaced.
    client.SetFileComment(false, "new");
    Assert.Equal("new", client.GetFileComment());
  }

  [Fact]
  public void PointsAreStoredAppendedAndReadBack() {
    GTXClient client = TestServer.InDirectory();
    // Arguments are the sample count, then one array per axis.
    client.NewPointsFile2D("Flat", 3, new double[] { 1, 2, 3 }, new double[] { 10, 20, 30 });
    client.NewPointsFile3D("Deep", 1, new double[] { 1 }, new double[] { 2 }, new double[] { 3 });
    client.SetFile("Flat");
    // Appended samples go after the existing ones, and their sample numbers continue the count
    // with 4 and 5.
    client.PointsFileAppend2D(2, new double[] { 4, 5 }, new double[] { 40, 50 });
    // A 2D points file has three variables: an implicit sample number, X and Y.
    Assert.Equal(new[] { "Sample Number", "X", "Y" }, client.GetVariableList().GetValues());
    Assert.Equal(new[] { "Y" }, client.GetVariableList(GTXVariableInfo.VariableType.VAR_TYPE_YG).GetValues());
    Assert.True(client.VariableExists("X"));
    Assert.False(client.VariableExists("Z"));
    Assert.Equal(new double[] { 1, 2, 3, 4, 5 }, Read(client, "Sample Number"));
    Assert.Equal(new double[] { 1, 2, 3, 4, 5 }, Read(client, "X"));
    client.SetVariable("Y");
    // Ranges are 1-based and inclusive: samples 3 to 4 of Y are 30 and 40.
    Assert.Equal(new double[] { 30, 40 }, client.ReadDoubleVariableSub(3, 4, false).GetValues());
    GTXFileInfo info = client.GetFileInfo();
    // For a points file, the sample count and item count both become 5 after the append.
    Assert.Equal(new object[] { FT.FILE_TYPE_POINTS, 2, 5, 5 },
                 new object[] { info.GetFileType(), info.GetDimension(), info.GetSampleNumber(), info.GetItemNumber() });
    Assert.Equal(new object[] { "Sample Number", "X", "Y", "" }, Names(info));

    client.SetFile("Deep");
    // Each array holds one axis: the two new samples are (4, 5, 6) and (7, 8, 9). Together with
    // the first sample's Z of 3, Z reads 3, 6, 9.
    client.PointsFileAppend3D(2, new double[] { 4, 7 }, new double[] { 5, 8 }, new double[] { 6, 9 });
    Assert.Equal(new double[] { 3, 6, 9 }, Read(client, "Z"));
    client.SetVariable("X");
    Assert.Equal(new double[] { 4, 7 }, client.ReadDoubleVariableSub(2, 3, false).GetValues());
    info = client.GetFileInfo();
    Assert.Equal(new object[] { 3, 3 }, new object[] { info.GetDimension(), info.GetSampleNumber() });
    Assert.Equal(new object[] { "Sample Number", "X", "Y", "Z" }, Names(info));
  }

  [Fact]
  public void AppendsNeedAPointsFileOfTheirDimension() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("Flat", 1, One, One);
    client.NewPointsFile3D("Deep", 1, One, One, One);
    client.NewGridFile2D("Grid", 0, 0, 1, 1, 1, 1);
    // Creating files does not make any of them current, so this append has no file to act on.
    Assert.Throws<GTXError>(() => client.PointsFileAppend2D(1, One, One));
    client.SetFile("Flat");
    // Each append must match the current file's dimension, and a grid file takes no append at all.
    Assert.Throws<GTXError>(() => client.PointsFileAppend3D(1, One, One, One));
    client.SetFile("Deep");
    Assert.Throws<GTXError>(() => client.PointsFileAppend2D(1, One, One));
    client.SetFile("Grid");
    Assert.Throws<GTXError>(() => client.PointsFileAppend2D(1, One, One));
    client.SetFile("Flat");
    // None of the failed appends added a sample to Flat.
    Assert.Equal(1, client.GetFileInfo().GetSampleNumber());
  }

  [Fact]
  public void GridCoordinatesFollowOriginMeshAndRotation() {
    GTXClient client = TestServer.InDirectory();
    // The 3D grid has origin (10, 20, 30), mesh (1, 2, 3) and 2 nodes per axis, so 8 samples.
    client.NewGridFile3D("G", 10, 20, 30, 1, 2, 3, 2, 2, 2);
    client.SetFile("G");
    GTXFileInfo info = client.GetFileInfo();
    // The rotated flag is false until a rotation is set.
    Assert.Equal(new object[] { FT.FILE_TYPE_GRID, 3, 8, 8, 10.0, 20.0, 30.0, 1.0, 2.0, 3.0, 2, 2, 2, false },
                 new object[] { info.GetFileType(), info.GetDimension(), info.GetSampleNumber(), info.GetItemNumber(),
                                info.GetGridX0(), info.GetGridY0(), info.GetGridZ0(), info.GetGridDX(), info.GetGridDY(),
                                info.GetGridDZ(), info.GetGridNX(), info.GetGridNY(), info.GetGridNZ(),
                                info.GetGridRotatedFlag() });
    Assert.Equal(new object[] { "Sample Number", "X", "Y", "Z" }, Names(info));
    // X changes fastest, then Y, then Z. X = 10 + i·1 gives 10, 11, Y = 20 + j·2 gives 20, 22, and
    // Z = 30 + k·3 gives 30, 33.
    Assert.Equal(new double[] { 10, 11, 10, 11, 10, 11, 10, 11 }, Read(client, "X"));
    Assert.Equal(new double[] { 20, 20, 22, 22, 20, 20, 22, 22 }, Read(client, "Y"));
    Assert.Equal(new double[] { 30, 30, 30, 30, 33, 33, 33, 33 }, Read(client, "Z"));

    client.GridModifyOrigin(1, 2, 3);
    client.GridModifyMesh(5, 6, 7);
    client.GridModifyRotation(30, 20, 10);
    info = client.GetFileInfo();
    // The rotation arguments are read back as angles around Z, Y and X in that order, and any
    // non-zero angle sets the rotated flag.
    Assert.Equal(new object[] { 1.0, 2.0, 3.0, 5.0, 6.0, 7.0, true, 30.0, 20.0, 10.0 },
                 new object[] { info.GetGridX0(), info.GetGridY0(), info.GetGridZ0(), info.GetGridDX(),
                                info.GetGridDY(), info.GetGridDZ(), info.GetGridRotatedFlag(),
                                info.GetGridAngleAroundZ(), info.GetGridAngleAroundY(), info.GetGridAngleAroundX() });
    // Turned by 90 degrees around Z, then Y, then X: an X step goes up Z, a Y step down Y, a Z step along X.
    client.GridModifyRotation(90, 90, 90);
    // With origin (1, 2, 3) and mesh (5, 6, 7), a Z step of 7 moves X from 1 to 8, a Y step of 6
    // moves Y from 2 to −4, and an X step of 5 moves Z from 3 to 8.
    Near(new double[] { 1, 1, 1, 1, 8, 8, 8, 8 }, Read(client, "X"));
    Near(new double[] { 2, 2, -4, -4, 2, 2, -4, -4 }, Read(client, "Y"));
    Near(new double[] { 3, 8, 3, 8, 3, 8, 3, 8 }, Read(client, "Z"));
  }

  [Fact]
  public void GridsNeedPositiveCountsAndAGridFile() {
    GTXClient client = TestServer.InDirectory();
    // Node counts of zero or below fail, and so does a null coordinate array. None of these calls
    // leaves a file behind.
    Assert.Throws<GTXError>(() => client.NewGridFile2D("G", 0, 0, 1, 1, 0, 3));
    Assert.Throws<GTXError>(() => client.NewGridFile2D("G", 0, 0, 1, 1, 3, -1));
    Assert.Throws<GTXError>(() => client.NewGridFile3D("G", 0, 0, 0, 1, 1, 1, 2, 2, 0));
    Assert.Throws<GTXError>(() => client.NewPointsFile2D("P", 1, null, One));
    Assert.Empty(client.GetFileList().GetValues());
    client.NewGridFile2D("G", 0, 0, 1, 1, 3, 1);
    client.NewPointsFile2D("P", 1, One, One);
    // No file is current yet, so grid changes fail. On a points file they fail too.
    Assert.Throws<GTXError>(() => client.GridModifyOrigin(1, 1, 1));
    client.SetFile("P");
    Assert.Throws<GTXError>(() => client.GridModifyMesh(2, 2, 2));
    Assert.Throws<GTXError>(() => client.GridModifyRotation(45, 0, 0));
    client.SetFile("G");
    // A rotation around X alone still sets the rotated flag, and setting all three angles back to
    // 0 clears it.
    client.GridModifyRotation(0, 0, 45);
    Assert.True(client.GetFileInfo().GetGridRotatedFlag());
    client.GridModifyRotation(0, 0, 0);
    GTXFileInfo info = client.GetFileInfo();
    // A 2D grid of 3 by 1 nodes has 3 samples and reports a Z count of 1.
    Assert.Equal(new object[] { 2, 3, 1, false }, new object[] { info.GetDimension(), info.GetSampleNumber(),
                                                                  info.GetGridNZ(), info.GetGridRotatedFlag() });
    Assert.Equal(new object[] { "Sample Number", "X", "Y", "" }, Names(info));
  }

  [Fact]
  public void SetNeedsAnExistingNameAndNewAFreeOne() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("P", 1, new double[] { 7 }, new double[] { 8 });
    client.SetFile("P");
    // "Study" and "Dir" already exist from InDirectory, and a file name cannot be reused even for
    // another file type.
    Assert.Throws<GTXError>(() => client.NewStudy("Study", ""));
    Assert.Throws<GTXError>(() => client.NewDirectory("Dir"));
    Assert.Throws<GTXError>(() => client.NewPointsFile3D("P", 1, One, One, One));
    Assert.Throws<GTXError>(() => client.NewGridFile2D("P", 0, 0, 1, 1, 2, 2));
    Assert.Throws<GTXError>(() => client.SetStudy("Other"));
    Assert.Throws<GTXError>(() => client.SetDirectory("Other"));
    Assert.Throws<GTXError>(() => client.SetFile("Other"));
    Assert.Throws<GTXError>(() => client.SetVariable("Z"));
    // This call does not throw, and the checks below show the current file is still P, with 2
    // dimensions, 1 sample and X of 7.
    client.NewPointsFile3D("Q", 2, One, One, One);
    GTXFileInfo info = client.GetFileInfo();
    Assert.Equal(new object[] { 2, 1 }, new object[] { info.GetDimension(), info.GetSampleNumber() });
    Assert.Equal(new double[] { 7 }, Read(client, "X"));
  }

  [Fact]
  public void CallsNeedACurrentChoiceAboveThem() {
    GTXClient client = TestServer.Connect();
    // Without a current study, directory calls fail. Below, file calls need a current directory,
    // and file-level calls need a current file.
    Assert.Throws<GTXError>(() => client.GetDirectoryList());
    Assert.Throws<GTXError>(() => client.NewDirectory("D"));
    Assert.Throws<GTXError>(() => client.DeleteStudy());
    client.NewStudy("S", "");
    client.SetStudy("S");
    Assert.Throws<GTXError>(() => client.GetFileList());
    Assert.Throws<GTXError>(() => client.NewPointsFile2D("P", 1, One, One));
    client.NewDirectory("D");
    client.SetDirectory("D");
    Assert.Throws<GTXError>(() => client.GetFileInfo());
    Assert.Throws<GTXError>(() => client.GetVariableList());
    Assert.Throws<GTXError>(() => client.DeleteFile());
    client.NewPointsFile2D("P", 1, One, One);
    client.SetFile("P");
    // Setting the directory again, even the same one, clears the current file.
    client.SetDirectory("D");
    Assert.Throws<GTXError>(() => client.GetFileInfo());
    client.SetFile("P");
    // Setting the study again clears the current directory.
    client.SetStudy("S");
    Assert.Throws<GTXError>(() => client.GetFileList());
    client.SetDirectory("D");
    // Deleting the current directory leaves none current, so a second delete fails.
    client.DeleteDirectory();
    Assert.Throws<GTXError>(() => client.GetFileList());
    Assert.Throws<GTXError>(() => client.DeleteDirectory());
  }
}
