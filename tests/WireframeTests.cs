/*
 * Tests for wireframes. A wireframe system holds named, coloured wireframes, each made of objects
 * with vertices and triangles. One shared sample is checked after copying, and again after a write
 * to a file and a read back. Vertex indices start at 1, while wireframe, object and triangle
 * indices start at 0.
 */
using System;
using com.dornevo.gtxclient;
using Xunit;

public class WireframeTests {
  static GTXWireframeSystem Sample() {
    GTXWireframeObject tetra = new GTXWireframeObject();
    tetra.AddVertex(0, 0, 0);
    tetra.AddVertex(1, 0, 0);
    tetra.AddVertex(0, 1, 0);
    tetra.AddVertex(0, 0, 1);
    // Triangles name vertices by their 1-based position, so 1 to 4 cover the four vertices added
    // above.
    tetra.AddTriangle(1, 2, 3);
    tetra.AddTriangle(2, 3, 4);
    GTXWireframe wireframe = new GTXWireframe();
    wireframe.SetName("Body");
    wireframe.SetColorRGB(255, 128, 0);
    wireframe.AddObject(tetra);
    // AddObject stores a copy, so the first object keeps 2 triangles while this second add has 3.
    tetra.AddTriangle(1, 3, 4);
    wireframe.AddObject(tetra);
    GTXWireframeSystem system = new GTXWireframeSystem();
    system.AddWireframe(wireframe);
    return system;
  }

  static void AssertSample(GTXWireframeSystem system) {
    Assert.Equal(1, system.GetWireframesNumber());
    GTXWireframe wireframe = system.GetWireframe(0);
    Assert.Equal(new object[] { "Body", 255, 128, 0, 2 },
                 new object[] { wireframe.GetName(), wireframe.GetColorR(), wireframe.GetColorG(),
                                wireframe.GetColorB(), wireframe.GetObjectsNumber() });
    GTXWireframeObject first = wireframe.GetWireframeObject(0);
    Assert.Equal(4, first.GetVerticesNumber());
    Assert.Equal(2, first.GetTrianglesNumber());
    Assert.Equal(3, wireframe.GetWireframeObject(1).GetTrianglesNumber());
    // Triangle index 1 is the second triangle, (2, 3, 4).
    Assert.Equal(new int[] { 2, 3, 4 }, new int[] { first.GetTrianglePt1(1), first.GetTrianglePt2(1), first.GetTrianglePt3(1) });
    // Vertex 4 is the last one added, (0, 0, 1).
    Assert.Equal(new double[] { 0, 0, 1 }, new double[] { first.GetVertexX(4), first.GetVertexY(4), first.GetVertexZ(4) });
    // Keeps system reachable until the reads above finish, because the wireframe and objects were
    // fetched from it.
    GC.KeepAlive(system);
  }

  [Fact]
  public void WireframesAreBuiltAndCopied() {
    GTXWireframeSystem system = Sample();
    GTXWireframeSystem copy = new GTXWireframeSystem();
    copy.AddWireframe(new GTXWireframe(system.GetWireframe(0)));
    GTXWireframe held = system.GetWireframe(0);
    // GetWireframe returns a handle into the system, so renaming it changes the stored wireframe.
    held.SetName("Renamed");
    held.Dispose();
    Assert.Equal("Renamed", system.GetWireframe(0).GetName());
    Assert.Equal(0, new GTXWireframeSystem(system).GetWireframesNumber());
    system.Dispose();
    // The copy was made before the rename and dispose, so it still matches the sample.
    AssertSample(copy);
  }

  [Fact]
  public void WireframesFileIsReadBackWhole() {
    GTXClient client = TestServer.InDirectory();
    client.NewWireframesFile("Wire", Sample());
    client.SetFile("Wire");
    Assert.Equal(GTXFileInfo.FileType.FILE_TYPE_INVALID, client.GetFileInfo().GetFileType());
    AssertSample(client.ReadWireframes());
  }

  [Fact]
  public void TriangleWithANonexistentVertexFails() {
    GTXWireframeObject triangle = new GTXWireframeObject();
    triangle.AddVertex(0, 0, 0);
    triangle.AddVertex(1, 1, 1);
    // With only 2 vertices, index 3 does not exist, and the message names it.
    Assert.Contains("3", Assert.Throws<GTXError>(() => triangle.AddTriangle(1, 2, 3)).Message);
    // Index 0 is rejected because vertex numbering starts at 1.
    Assert.Throws<GTXError>(() => triangle.AddTriangle(0, 1, 2));
    Assert.Equal(0, triangle.GetTrianglesNumber());
  }
}
