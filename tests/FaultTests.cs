/*
 * Tests fault systems in memory and through a points file: copies, reads filtered by priority, and
 * rank errors. Fault and segment ranks count from 0 here, unlike polygon and vertex ranks in the
 * polygon tests.
 */
using com.dornevo.gtxclient;
using Xunit;

public class FaultTests {
  /// <summary>
  /// Sets only X1, Y2, Z3, V1 and the priority. For x = 1 these are 1, 2, 3 and 10, the values
  /// checked at the end of the first test.
  /// </summary>
  static GTXFaultSegment Segment(double x, int priority) {
    GTXFaultSegment segment = new GTXFaultSegment();
    segment.SetX1(x);
    segment.SetY2(x + 1);
    segment.SetZ3(x + 2);
    segment.SetV1(x * 10);
    segment.SetPriority(priority);
    return segment;
  }

  static GTXFault Fault(string name, params int[] priorities) {
    GTXFault fault = new GTXFault();
    fault.SetName(name);
    // Segment i takes coordinate base i and priority priorities[i], so Fault("F1", 2, 5) gives
    // segment 1 priority 5.
    for (int i = 0; i < priorities.Length; i++) fault.AddFaultSegment(Segment(i, priorities[i]));
    return fault;
  }

  [Fact]
  public void FaultSystemIsBuiltAndCopiedWhole() {
    GTXFault fault = Fault("F1", 2, 5);
    fault.SetPolygonalFlag(true);
    GTXFaultSystem system = new GTXFaultSystem();
    system.SetFaults2DFlag(true);
    system.SetAuxiliaryVarTest(1.5);
    system.AddFault(fault);
    // The test expects this rename after AddFault not to reach the stored fault, which is why the
    // copy still reports "F1".
    fault.SetName("changed");
    GTXFaultSystem copy = new GTXFaultSystem(system);
    // This fault is added after the copy was taken, so copy keeps one fault while system has two.
    system.AddFault(new GTXFault(fault));
    system.GetFault(0).SetName("not kept");
    Assert.Equal(2, system.GetFaultsNumber());
    Assert.Equal(1, copy.GetFaultsNumber());
    Assert.True(copy.GetFaults2DFlag());
    Assert.Equal(1.5, copy.GetAuxiliaryVarTest());
    GTXFault read = copy.GetFault(0);
    Assert.Equal("F1", read.GetName());
    Assert.True(read.GetPolygonalFlag());
    Assert.Equal(new object[] { "changed", 0 }, new object[] { system.GetFault(1).GetName(), system.GetFault(1).GetSegmentsNumber() });
    GTXFaultSegment segment = read.GetSegment(1);
    Assert.Equal(new double[] { 1, 2, 3, 10 },
                 new double[] { segment.GetX1(), segment.GetY2(), segment.GetZ3(), segment.GetV1() });
    Assert.Equal(5, segment.GetPriority());
  }

  [Fact]
  public void WrittenFaultsAreReadBackByPriority() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("Pts", 1, new double[] { 0 }, new double[] { 0 });
    client.SetFile("Pts");
    Assert.False(client.GetFileInfo().GetFaultedFlag());
    GTXFaultSystem system = new GTXFaultSystem();
    system.AddFault(Fault("A", 1, 4));
    system.AddFault(Fault("B", 2));
    // Writes fault A (priorities 1 and 4) and fault B (priority 2) to the current points file,
    // which sets its faulted flag.
    client.WriteFaults(system);
    GTXFileInfo info = client.GetFileInfo();
    Assert.True(info.GetFaultedFlag());
    GTXFaultInfo faults = info.GetFaultInfo();
    // Expected values: 2 faults, 3 segments (two in A, one in B), minimum priority 1, maximum
    // priority 4 and authorized priority 1.
    Assert.Equal(new int[] { 2, 3, 1, 4, 1 },
                 new int[] { faults.GetFaultsNumber(), faults.GetSegmentsNumber(), faults.GetMinimumPriority(),
                             faults.GetMaximumPriority(), faults.GetAuthorizedPriority() });
    Assert.Equal(2, client.ReadFaults(0).GetFaultsNumber());
    // With 3 as the argument, only A's priority-4 segment comes back. B, whose only segment has
    // priority 2, is absent, and A keeps one segment.
    GTXFaultSystem high = client.ReadFaults(3);
    Assert.Equal(1, high.GetFaultsNumber());
    Assert.Equal("A", high.GetFault(0).GetName());
    Assert.Equal(1, high.GetFault(0).GetSegmentsNumber());
    Assert.Equal(4, high.GetFault(0).GetSegment(0).GetPriority());
  }

  [Fact]
  public void RanksOutOfRangeFail() {
    GTXFaultSystem system = new GTXFaultSystem();
    system.AddFault(Fault("A", 1));
    // A one-fault system has only rank 0, and the error message names the rank.
    Assert.Contains("1", Assert.Throws<GTXError>(() => system.GetFault(1)).Message);
    Assert.Throws<GTXError>(() => system.GetFault(0).GetSegment(-1));
    Assert.Throws<GTXError>(() => new GTXPolygon().GetXVertices(1));
    Assert.Throws<GTXError>(() => new GTXPolygonSystem().GetPolygon(1));
    Assert.Throws<GTXError>(() => new GTXWireframeSystem().GetWireframe(0));
    Assert.Throws<GTXError>(() => new GTXWireframe().GetWireframeObject(0));
    Assert.Throws<GTXError>(() => new GTXWireframeObject().GetTrianglePt2(0));
  }
}
