/*
 * Checks the native container wrappers: filling from a count and an array, Resize, the copy
 * constructors, undefined values and rank errors. Each test builds its objects locally and uses no
 * server. The assembly attribute turns off parallel test runs for every test class in the
 * assembly.
 */
using System;
using com.dornevo.gtxclient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataContainerTests {
  [Fact]
  public void ByteArrayFillsResizesCopiesAndReadsBack() {
    GTXByteArray bytes = new GTXByteArray(3, new byte[] { 1, 0, 1 });
    bytes.SetValue(1, 7);
    // Resize to 4 pads with a zero. The copy taken next keeps {1,7,1,0} even after bytes[0]
    // becomes 9, so copies are independent. Resize to 2 then truncates to {9,7}.
    bytes.Resize(4);
    GTXByteArray copy = new GTXByteArray(bytes);
    bytes.SetValue(0, 9);
    Assert.Equal(new byte[] { 1, 7, 1, 0 }, copy.GetValues());
    Assert.Equal(9, bytes.GetValue(0));
    bytes.Resize(2);
    Assert.Equal(new byte[] { 9, 7 }, bytes.GetValues());
  }

  [Fact]
  public void IntArrayFillsResizesCopiesAndReadsBack() {
    GTXIntArray ints = new GTXIntArray(2, new int[] { 5, -3 });
    // Grows {5,-3} to {5,-3,0} before rank 2 is set to 11.
    ints.Resize(3);
    ints.SetValue(2, 11);
    GTXIntArray copy = new GTXIntArray(ints);
    ints.SetValue(0, 0);
    Assert.Equal(new int[] { 5, -3, 11 }, copy.GetValues());
    Assert.Equal(3, copy.GetCount());
    Assert.Equal(0, ints.GetValue(0));
  }

  [Fact]
  public void DoubleArraySetValuesCopiesItsCount() {
    GTXDoubleArray doubles = new GTXDoubleArray(2, new double[] { 1.5, 2.5 });
    doubles.Resize(3);
    Assert.Equal(new double[] { 1.5, 2.5, 0 }, doubles.GetValues());
    // SetValues replaces the contents with the three given values, so the earlier padded zero is
    // gone.
    doubles.SetValues(new double[] { 4, 5, 6 });
    GTXDoubleArray copy = new GTXDoubleArray(doubles);
    doubles.SetValue(2, -1);
    Assert.Equal(new double[] { 4, 5, 6 }, copy.GetValues());
    Assert.Equal(-1, doubles.GetValue(2));
  }

  [Fact]
  public void StringArrayResizesWithEmptyTextAndCopies() {
    GTXStringArray texts = new GTXStringArray();
    // New string slots hold empty text, so the copy taken before "south" is set keeps "" at rank
    // 1.
    texts.Resize(2);
    texts.SetValue(0, "north");
    GTXStringArray copy = new GTXStringArray(texts);
    texts.SetValue(1, "south");
    Assert.Equal(new string[] { "north", "south" }, texts.GetValues());
    Assert.Equal(new string[] { "north", "" }, copy.GetValues());
    Assert.Equal("", copy.GetValue(1));
  }

  [Fact]
  public void DoubleDataKeepsValuesAndItsUndefinedValue() {
    GTXDoubleData data = new GTXDoubleData(2, new double[] { 3, 4 });
    double serverUndefined = data.GetUndefinedValue();
    Assert.Equal(serverUndefined, new GTXDoubleData().GetUndefinedValue());
    data.SetUndefinedValue(-999);
    GTXDoubleData copy = new GTXDoubleData(data);
    Assert.Equal(-999, copy.GetUndefinedValue());
    Assert.Equal(new double[] { 3, 4 }, copy.GetValues());
    // Confirms that the default undefined value is not -999, so the copy's -999 can only come from
    // SetUndefinedValue.
    Assert.NotEqual(-999, serverUndefined);
  }

  [Fact]
  public void CharDataKeepsValuesAndItsUndefinedValue() {
    GTXCharData data = new GTXCharData();
    Assert.Equal("", data.GetUndefinedValue());
    data.Resize(1);
    data.SetValue(0, "clay");
    data.SetUndefinedValue("N/A");
    GTXCharData copy = new GTXCharData(data);
    Assert.Equal("N/A", copy.GetUndefinedValue());
    Assert.Equal(new string[] { "clay" }, copy.GetValues());
  }

  [Fact]
  public void RankOutOfRangeThrowsGTXError() {
    GTXIntArray ints = new GTXIntArray(2, new int[] { 1, 2 });
    // Rank 2 is one past a two-element array, and the error text includes the rank.
    GTXError error = Assert.Throws<GTXError>(() => ints.GetValue(2));
    Assert.Contains("2", error.Message);
    Assert.Throws<GTXError>(() => new GTXStringArray().SetValue(0, "x"));
    Assert.Throws<GTXError>(() => new GTXDoubleData().GetValue(-1));
    Assert.Throws<GTXError>(() => new GTXByteArray().SetValue(0, 1));
    // The failed read leaves the array usable and unchanged.
    Assert.Equal(1, ints.GetValue(0));
  }
}
