/*
 * Tests lines files on the server. Core-line samples sit at the middle of each core, with begin
 * and end coordinates kept as extra variables, while gravity-line samples are the given points. It
 * also checks numbering, per-line reads and writes, the line-name variable, links to points files,
 * and the errors for mixed kinds, bad line indexes, wrong value counts and wrong link targets.
 * Read and Chars come from TestValues through the static using.
 */
using com.dornevo.gtxclient;
using Xunit;
using static TestValues;

public class LinesFileTests {
  // A connected client whose current file is a new, empty lines file "L".
  static GTXClient InLinesFile(int dimension) {
    GTXClient client = TestServer.InDirectory();
    client.NewLinesFile("L", dimension);
    client.SetFile("L");
    return client;
  }

  // A 2D gravity lines file with line 1 of 2 samples and line 2 of 3 samples.
  static GTXClient WithTwoGravityLines() {
    GTXClient client = InLinesFile(2);
    client.LinesFileAddGravityLine2D(2, new double[] { 0, 1 }, new double[] { 0, 1 });
    client.LinesFileAddGravityLine2D(3, new double[] { 5, 6, 7 }, new double[] { 5, 6, 7 });
    return client;
  }

  [Fact]
  public void CoreLinesChainTheirCoresAndSampleTheMiddles() {
    GTXClient client = InLinesFile(3);
    // Each core starts where the previous one ended, beginning at (0,0,100): core 1 runs to
    // (2,0,90) and core 2 to (4,2,80). The samples are the midpoints (1,0,95) and (3,1,85).
    client.LinesFileAddCoreLine3D(2, 0, 0, 100, new double[] { 2, 4 }, new double[] { 0, 2 }, new double[] { 90, 80 });
    // The older call starts a new line. Its core from (10,10,50) to (12,14,40) gives midpoint
    // (11,12,45), line number 2 and relative number 1.
    client.LinesFileAddLineCores3DOld(1, 10, 10, 50, new double[] { 12 }, new double[] { 14 }, new double[] { 40 });
    GTXFileInfo info = client.GetFileInfo();
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_CORE_LINES, info.GetFileType());
    // Three samples across two lines: items count lines and samples count cores.
    Assert.Equal(new int[] { 3, 3, 2 }, new int[] { info.GetDimension(), info.GetSampleNumber(), info.GetItemNumber() });
    Assert.Equal(new string[] { "Line Number", "Relative Number", "X", "Y", "Z" },
                 new string[] { info.GetLineNumberVariableName(), info.GetRelativeNumberVariableName(),
                                info.GetXCoordinateVariableName(), info.GetYCoordinateVariableName(),
                                info.GetZCoordinateVariableName() });
    string[] begins = { info.GetXCoreBeginVariableName(), info.GetYCoreBeginVariableName(), info.GetZCoreBeginVariableName() };
    string[] ends = { info.GetXCoreEndVariableName(), info.GetYCoreEndVariableName(), info.GetZCoreEndVariableName() };
    // Line numbers count from 1, and relative numbers count samples within a line, restarting at 1
    // for each new line.
    Assert.Equal(new double[] { 1, 1, 2 }, Read(client, info.GetLineNumberVariableName()));
    Assert.Equal(new double[] { 1, 2, 1 }, Read(client, info.GetRelativeNumberVariableName()));
    Assert.Equal(new double[] { 1, 3, 11 }, Read(client, "X"));
    Assert.Equal(new double[] { 0, 1, 12 }, Read(client, "Y"));
    Assert.Equal(new double[] { 95, 85, 45 }, Read(client, "Z"));
    Assert.Equal(new double[] { 0, 2, 10 }, Read(client, begins[0]));
    Assert.Equal(new double[] { 0, 0, 10 }, Read(client, begins[1]));
    Assert.Equal(new double[] { 100, 90, 50 }, Read(client, begins[2]));
    Assert.Equal(new double[] { 2, 4, 12 }, Read(client, ends[0]));
    Assert.Equal(new double[] { 0, 2, 14 }, Read(client, ends[1]));
    Assert.Equal(new double[] { 90, 80, 40 }, Read(client, ends[2]));

    client = InLinesFile(2);
    // In the 2D case, the core from (0,0) to (4,2) gives sample (2,1).
    client.LinesFileAddCoreLine2D(1, 0, 0, new double[] { 4 }, new double[] { 2 });
    // Cores chain from (5,3): to (7,5) with midpoint (6,4), then to (9,1) with midpoint (8,3). So
    // the Y begins are 0, 3, 5 and the Y ends are 2, 5, 1.
    client.LinesFileAddLineCores2DOld(2, 5, 3, new double[] { 7, 9 }, new double[] { 5, 1 });
    info = client.GetFileInfo();
    Assert.Equal(new int[] { 2, 3, 2 }, new int[] { info.GetDimension(), info.GetSampleNumber(), info.GetItemNumber() });
    // A 2D file has no Z variables, so all three names are empty.
    Assert.Equal("", info.GetZCoreBeginVariableName() + info.GetZCoreEndVariableName() + info.GetZCoordinateVariableName());
    Assert.Equal(new double[] { 2, 6, 8 }, Read(client, "X"));
    Assert.Equal(new double[] { 1, 4, 3 }, Read(client, "Y"));
    Assert.Equal(new double[] { 0, 5, 7 }, Read(client, info.GetXCoreBeginVariableName()));
    Assert.Equal(new double[] { 0, 3, 5 }, Read(client, info.GetYCoreBeginVariableName()));
    Assert.Equal(new double[] { 2, 5, 1 }, Read(client, info.GetYCoreEndVariableName()));
    Assert.Equal(new double[] { 1, 2, 2 }, Read(client, "Line Number"));
  }

  [Fact]
  public void GravityLinesKeepTheirPoints() {
    GTXClient client = InLinesFile(3);
    // Gravity samples are stored as given, one per point, in the order the lines were added.
    client.LinesFileAddGravityLine3D(2, new double[] { 1, 4 }, new double[] { 2, 5 }, new double[] { 3, 6 });
    client.LinesFileAddGravityLine3D(1, new double[] { 7 }, new double[] { 8 }, new double[] { 9 });
    GTXFileInfo info = client.GetFileInfo();
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_GRAVITY_LINES, info.GetFileType());
    Assert.Equal(new int[] { 3, 3, 2 }, new int[] { info.GetDimension(), info.GetSampleNumber(), info.GetItemNumber() });
    // Gravity files carry no core begin or end variables.
    Assert.Equal("", info.GetXCoreBeginVariableName() + info.GetZCoreEndVariableName());
    Assert.Equal(new double[] { 1, 4, 7 }, Read(client, info.GetXCoordinateVariableName()));
    Assert.Equal(new double[] { 2, 5, 8 }, Read(client, info.GetYCoordinateVariableName()));
    Assert.Equal(new double[] { 3, 6, 9 }, Read(client, info.GetZCoordinateVariableName()));
    Assert.Equal(new double[] { 1, 1, 2 }, Read(client, info.GetLineNumberVariableName()));
    Assert.Equal(new double[] { 1, 2, 1 }, Read(client, info.GetRelativeNumberVariableName()));

    client = WithTwoGravityLines();
    info = client.GetFileInfo();
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_GRAVITY_LINES, info.GetFileType());
    Assert.Equal(new int[] { 2, 5, 2 }, new int[] { info.GetDimension(), info.GetSampleNumber(), info.GetItemNumber() });
    Assert.Equal(new double[] { 0, 1, 5, 6, 7 }, Read(client, "Y"));
    // Relative numbers restart for the second line: 1, 2, then 1, 2, 3.
    Assert.Equal(new double[] { 1, 2, 1, 2, 3 }, Read(client, "Relative Number"));
  }

  [Fact]
  public void LineValuesAreReadAndWrittenLineByLine() {
    GTXClient client = WithTwoGravityLines();
    client.NewDoubleVariable("Grade", 32, new GTXVariableFormat());
    client.SetVariable("Grade");
    client.WriteLineDoubleVariable(2, new GTXDoubleData(3, new double[] { 7, 8, 9 }));
    double undefined = new GTXDoubleData().GetUndefinedValue();
    Assert.Equal(new double[] { undefined, undefined, 7, 8, 9 }, client.ReadDoubleVariable(false).GetValues());
    Assert.Equal(new double[] { 7, 8, 9 }, client.ReadLineDoubleVariable(2).GetValues());
    Assert.Equal(new double[] { undefined, undefined }, client.ReadLineDoubleVariable(1).GetValues());
    client.SetVariable("X");
    Assert.Equal(new double[] { 5, 6, 7 }, client.ReadLineDoubleVariable(2).GetValues());

    client.NewCharVariable("Rock", 10);
    client.SetVariable("Rock");
    // Char samples that were never written read back as empty text.
    client.WriteLineCharVariable(2, Chars("clay", "sand", "silt"));
    Assert.Equal(new string[] { "", "", "clay", "sand", "silt" }, client.ReadCharVariable(false).GetValues());
    Assert.Equal(new string[] { "clay", "sand", "silt" }, client.ReadLineCharVariable(2).GetValues());
    Assert.Equal(new string[] { "", "" }, client.ReadLineCharVariable(1).GetValues());
  }

  [Fact]
  public void LineNameVariableAndLinkedPointsFileAreNamed() {
    GTXClient client = WithTwoGravityLines();
    // Creating a file does not switch the current file, so the variable below and the info read
    // after it still belong to L.
    client.NewPointsFile2D("Wells", 1, new double[] { 0 }, new double[] { 0 });
    client.NewCharVariable("Name", 8);
    Assert.Equal("", client.GetFileInfo().GetLineNameVariableName() + client.GetFileInfo().GetLinkedFileName());
    client.SetVariable("Name");
    client.SetVariableAsLineName();
    client.LinesFileCreateLink("Wells");
    GTXFileInfo info = client.GetFileInfo();
    Assert.Equal("Name", info.GetLineNameVariableName());
    Assert.Equal("Wells", info.GetLinkedFileName());
  }

  [Fact]
  public void LineOfAnotherKindOrDimensionFails() {
    GTXClient client = InLinesFile(2);
    // The first line fixes the file as 2D core lines, so gravity lines and 3D core lines are
    // refused afterwards.
    client.LinesFileAddCoreLine2D(1, 0, 0, new double[] { 2 }, new double[] { 2 });
    Assert.Throws<GTXError>(() => client.LinesFileAddGravityLine2D(1, new double[] { 1 }, new double[] { 1 }));
    Assert.Throws<GTXError>(() => client.LinesFileAddCoreLine3D(1, 0, 0, 0, new double[] { 1 }, new double[] { 1 }, new double[] { 1 }));
    GTXFileInfo info = client.GetFileInfo();
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_CORE_LINES, info.GetFileType());
    // The failed adds leave the file with the single sample and single line of the core line.
    Assert.Equal(new int[] { 1, 1 }, new int[] { info.GetSampleNumber(), info.GetItemNumber() });

    client = WithTwoGravityLines();
    Assert.Throws<GTXError>(() => client.LinesFileAddCoreLine2D(1, 0, 0, new double[] { 1 }, new double[] { 1 }));
    Assert.Throws<GTXError>(() => client.LinesFileAddGravityLine3D(1, new double[] { 1 }, new double[] { 1 }, new double[] { 1 }));
    info = client.GetFileInfo();
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_GRAVITY_LINES, info.GetFileType());
    Assert.Equal(new int[] { 5, 2 }, new int[] { info.GetSampleNumber(), info.GetItemNumber() });
    Assert.Equal("", info.GetXCoreBeginVariableName());

    client.NewPointsFile2D("P", 1, new double[] { 0 }, new double[] { 0 });
    client.SetFile("P");
    // A points file refuses line additions and keeps its single sample.
    Assert.Throws<GTXError>(() => client.LinesFileAddGravityLine2D(1, new double[] { 1 }, new double[] { 1 }));
    Assert.Equal(1, client.GetFileInfo().GetSampleNumber());
  }

  [Fact]
  public void LineIndexOutsideTheLinesFails() {
    GTXClient client = WithTwoGravityLines();
    client.NewCharVariable("Rock", 10);
    client.NewDoubleVariable("Grade", 32, new GTXVariableFormat());
    client.SetVariable("X");
    Assert.Contains("3", Assert.Throws<GTXError>(() => client.ReadLineDoubleVariable(3)).Message);
    Assert.Throws<GTXError>(() => client.ReadLineDoubleVariable(0));
    client.SetVariable("Grade");
    Assert.Throws<GTXError>(() => client.WriteLineDoubleVariable(0, new GTXDoubleData(2, new double[] { 1, 2 })));
    Assert.Throws<GTXError>(() => client.WriteLineDoubleVariable(3, new GTXDoubleData(3, new double[] { 1, 2, 3 })));
    client.SetVariable("Rock");
    Assert.Throws<GTXError>(() => client.ReadLineCharVariable(3));
    Assert.Throws<GTXError>(() => client.WriteLineCharVariable(0, Chars("a", "b")));
    // None of the failed char writes changed the variable.
    Assert.Equal(new string[] { "", "", "", "", "" }, client.ReadCharVariable(false).GetValues());
  }

  [Fact]
  public void LineValueCountMustFitTheLine() {
    GTXClient client = WithTwoGravityLines();
    client.NewDoubleVariable("Grade", 32, new GTXVariableFormat());
    client.SetVariable("Grade");
    Assert.Throws<GTXError>(() => client.WriteLineDoubleVariable(1, new GTXDoubleData(3, new double[] { 1, 2, 3 })));
    Assert.Throws<GTXError>(() => client.WriteLineDoubleVariable(2, new GTXDoubleData(2, new double[] { 1, 2 })));
    double undefined = new GTXDoubleData().GetUndefinedValue();
    Assert.Equal(new double[] { undefined, undefined, undefined, undefined, undefined }, client.ReadDoubleVariable(false).GetValues());
    client.NewCharVariable("Rock", 10);
    client.SetVariable("Rock");
    Assert.Throws<GTXError>(() => client.WriteLineCharVariable(1, Chars("a")));
    // Char writes follow the same count rule.
    Assert.Throws<GTXError>(() => client.WriteLineCharVariable(2, Chars("a", "b", "c", "d")));
    Assert.Equal(new string[] { "", "", "", "", "" }, client.ReadCharVariable(false).GetValues());
  }

  [Fact]
  public void LinkAndLineNameRejectWrongTargets() {
    GTXClient client = WithTwoGravityLines();
    client.NewGridFile2D("Grid", 0, 0, 1, 1, 2, 2);
    client.NewLinesFile("Other", 2);
    client.NewDoubleVariable("Grade", 32, new GTXVariableFormat());
    // A missing target fails with its name in the message, and a grid file and another lines file
    // are also refused as link targets.
    Assert.Contains("Missing", Assert.Throws<GTXError>(() => client.LinesFileCreateLink("Missing")).Message);
    Assert.Throws<GTXError>(() => client.LinesFileCreateLink("Grid"));
    Assert.Throws<GTXError>(() => client.LinesFileCreateLink("Other"));
    client.SetVariable("Grade");
    // The double variable Grade and the Line Number variable are both refused as line names,
    // whereas the char variable Name was accepted in the test above.
    Assert.Throws<GTXError>(() => client.SetVariableAsLineName());
    client.SetVariable("Line Number");
    Assert.Throws<GTXError>(() => client.SetVariableAsLineName());
    GTXFileInfo info = client.GetFileInfo();
    // After all these failures the file still has no link and no line-name variable.
    Assert.Equal("", info.GetLinkedFileName() + info.GetLineNameVariableName());
  }
}
