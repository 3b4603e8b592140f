/*
 * Tests polygon systems: the extension over all polygons, copying, and storing and reading a
 * polygons file. Polygon and vertex ranks count from 1.
 */
using com.dornevo.gtxclient;
using Xunit;

public class PolygonTests {
  /// <summary>
  /// One GTXPolygon is added twice. First it is added as P1 with three vertices and Z from -5 to 2,
  /// then it is renamed, given vertex (-7,1) and Z from 0 to 20, and added as P2. P1 later reads
  /// back with three vertices, so AddPolygon stored the polygon as it was at that moment.
  /// </summary>
  static GTXPolygonSystem Sample() {
    GTXPolygonSystem system = new GTXPolygonSystem();
    GTXPolygon polygon = new GTXPolygon();
    polygon.SetName("P1");
    polygon.SetGroupName("G");
    polygon.AddVertex(0, 5);
    polygon.AddVertex(10, -3);
    polygon.AddVertex(4, 8);
    polygon.SetZMin(-5);
    polygon.SetZMax(2);
    system.AddPolygon(polygon);
    polygon.SetName("P2");
    polygon.AddVertex(-7, 1);
    polygon.SetZMin(0);
    polygon.SetZMax(20);
    system.AddPolygon(polygon);
    return system;
  }

  static double[] Extension(GTXPolygonSystem system) {
    return new double[] { system.GetMinimumExtensionX(), system.GetMinimumExtensionY(), system.GetMinimumExtensionZ(),
                          system.GetMaximumExtensionX(), system.GetMaximumExtensionY(), system.GetMaximumExtensionZ() };
  }

  [Fact]
  public void ExtensionIsComputedFromVerticesAndZ() {
    GTXPolygonSystem system = Sample();
    GTXPolygonSystem copy = new GTXPolygonSystem(system);
    system.AddPolygon(new GTXPolygon());
    system.GetPolygon(1).AddVertex(100, 100);
    // X runs from -7 (P2's extra vertex) to 10, Y from -3 to 8, and Z from -5 (P1) to 20 (P2).
    // Neither the empty polygon nor the vertex added to GetPolygon's result changes the extension
    // of system.
    Assert.Equal(new double[] { -7, -3, -5, 10, 8, 20 }, Extension(copy));
    Assert.Equal(new double[] { -7, -3, -5, 10, 8, 20 }, Extension(system));
    Assert.Equal(2, copy.GetPolygonsNumber());
    GTXPolygon first = copy.GetPolygon(1);
    // Rank 2 is P1's second vertex, (10,-3).
    Assert.Equal(new object[] { "P1", "G", 3, 10.0, -3.0, 2.0 },
                 new object[] { first.GetName(), first.GetGroupName(), first.GetVerticesNumber(),
                                first.GetXVertices(2), first.GetYVertices(2), first.GetZMax() });
  }

  [Fact]
  public void PolygonsFileIsReadBackWhole() {
    GTXClient client = TestServer.InDirectory();
    GTXPolygonSystem system = Sample();
    system.SetPolygons2DFlag(true);
    client.NewPolygonsFile("Poly", system);
    client.SetFile("Poly");
    GTXFileInfo info = client.GetFileInfo();
    Assert.True(info.GetPolygonFlag());
    // A polygons file sets the polygon flag and reports FILE_TYPE_INVALID as its file type.
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_INVALID, info.GetFileType());
    GTXPolygonSystem read = client.ReadPolygons();
    Assert.True(read.GetPolygons2DFlag());
    Assert.Equal(Extension(system), Extension(read));
    Assert.Equal("P2", read.GetPolygon(2).GetName());
    Assert.Equal(-7, read.GetPolygon(2).GetXVertices(4));
  }

  [Fact]
  public void PolygonsFileNameAndKindAreChecked() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("Pts", 1, new double[] { 0 }, new double[] { 0 });
    // The name Pts is already taken, so creating the polygons file fails.
    Assert.Throws<GTXError>(() => client.NewPolygonsFile("Pts", Sample()));
    client.SetFile("Pts");
    Assert.False(client.GetFileInfo().GetPolygonFlag());
    Assert.Contains("Pts", Assert.Throws<GTXError>(() => client.ReadPolygons()).Message);
    client.NewPolygonsFile("Poly", Sample());
    client.SetFile("Poly");
    Assert.Throws<GTXError>(() => client.ReadWireframes());
  }
}
