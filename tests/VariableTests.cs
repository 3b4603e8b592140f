/*
 * Runs the variable calls on a current file: creating, describing, writing and reading variables,
 * and how a current selection, macro indices and units change those reads and writes. WithPoints
 * builds each test's starting file, and Select installs a mask variable "Sel" as the current
 * selection before making "V" current again. Values travel in GTXDoubleData, GTXCharData and
 * GTXByteArray containers. A written container's undefined value marks samples to store as
 * undefined, and reads return them as the library's own undefined value, kept in Undefined. Many
 * tests also check that a rejected call throws GTXError and leaves stored values unchanged.
 */
using com.dornevo.gtxclient;
using Xunit;
using static TestValues;

using VT = com.dornevo.gtxclient.GTXVariableInfo.VariableType;

public class VariableTests {
  /// <summary>
  /// The default undefined value of a new double container. Tests compare reads of unwritten,
  /// masked or undefined samples against it.
  /// </summary>
  static readonly double Undefined = new GTXDoubleData().GetUndefinedValue();

  // A client whose current file is a 2D points file "Pts" of n samples at x = 10, 20, ..., y = 1, 2, ...
  static GTXClient WithPoints(int n) {
    GTXClient client = TestServer.InDirectory();
    double[] x = new double[n], y = new double[n];
    for (int i = 0; i < n; i++) {
      // For n = 3 this gives x = 10, 20, 30 and y = 1, 2, 3.
      x[i] = 10 * (i + 1);
      y[i] = i + 1;
    }
    client.NewPointsFile2D("Pts", n, x, y);
    client.SetFile("Pts");
    return client;
  }

  static GTXDoubleData Doubles(params double[] values) {
    // The container's count is the number of values given, so a write's count always matches its
    // array.
    return new GTXDoubleData(values.Length, values);
  }

  static GTXByteArray Bytes(params byte[] values) {
    return new GTXByteArray(values.Length, values);
  }

  // A selection "Sel" keeping the samples given as 1, made the current selection; "V" current.
  static void Select(GTXClient client, params byte[] mask) {
    // A double variable of bit length 1 is the kind listed as a selection and accepted by
    // SetSelection.
    client.NewDoubleVariable("Sel", 1, null);
    client.SetVariable("Sel");
    // The mask must hold one byte per sample, or the write fails.
    client.WriteSelectionVariable(Bytes(mask));
    client.SetSelection("Sel");
    client.SetVariable("V");
  }

  [Fact]
  public void VariablesAreCreatedListedDescribedAndDeleted() {
    GTXClient client = WithPoints(3);
    GTXVariableFormat format = new GTXVariableFormat();
    format.SetType(GTXVariableFormat.FormatType.FORMAT_TYPE_INTEGER);
    format.SetUnit("ppm");
    // 16 is the bit length, and the format supplies the unit "ppm".
    client.NewDoubleVariable("Grade", 16, format);
    client.NewCharVariable("Name", 12);
    client.NewDoubleVariable("Sel", 1, null);
    Assert.Equal(new string[] { "Sample Number", "X", "Y", "Grade", "Name", "Sel" }, client.GetVariableList().GetValues());
    // VAR_TYPE_ANY lists the same names as the unfiltered call.
    Assert.Equal(client.GetVariableList().GetValues(), client.GetVariableList(VT.VAR_TYPE_ANY).GetValues());
    // FLOAT_ALL takes in the sample number, the coordinates and the 1-bit selection, but leaves
    // out the char variable.
    Assert.Equal(new string[] { "Sample Number", "X", "Y", "Grade", "Sel" }, client.GetVariableList(VT.VAR_TYPE_FLOAT_ALL).GetValues());
    Assert.Equal(new string[] { "Sel" }, client.GetVariableList(VT.VAR_TYPE_SELECTION).GetValues());
    Assert.Equal(new string[] { "Name" }, client.GetVariableList(VT.VAR_TYPE_CHAR).GetValues());
    Assert.Equal(new string[] { "Y" }, client.GetVariableList(VT.VAR_TYPE_YG).GetValues());

    client.SetVariable("Grade");
    GTXVariableInfo info = client.GetVariableInfo();
    // An integer format still reports the variable as VAR_TYPE_FLOAT.
    Assert.Equal(VT.VAR_TYPE_FLOAT, info.GetVariableType());
    Assert.Equal(16, info.GetBitLength());
    Assert.Equal("ppm", info.GetUnit());
    Assert.False(info.GetImplicitFlag());
    Assert.False(info.GetLengthFlag());
    Assert.Equal(0, info.GetIndicesNumber());
    client.SetVariableComment(false, "assay");
    client.SetVariableComment(true, "checked");
    Assert.Equal("assay\nchecked", client.GetVariableComment());

    client.SetVariable("Name");
    info = client.GetVariableInfo();
    Assert.Equal(VT.VAR_TYPE_CHAR, info.GetVariableType());
    Assert.Equal(12, info.GetAlphaLength());
    Assert.Equal("", client.GetVariableComment());
    client.SetVariable("Sample Number");
    Assert.True(client.GetVariableInfo().GetImplicitFlag());
    client.SetVariable("X");
    info = client.GetVariableInfo();
    Assert.Equal(VT.VAR_TYPE_XG, info.GetVariableType());
    Assert.True(info.GetLengthFlag());
    Assert.Equal("m", info.GetUnitSymbol());

    client.SetVariable("Grade");
    // DeleteVariable removes the current variable, leaving none current, so GetVariableInfo fails.
    // Other variables are kept.
    client.DeleteVariable();
    Assert.False(client.VariableExists("Grade"));
    Assert.True(client.VariableExists("Name"));
    Assert.Throws<GTXError>(() => client.SetVariable("Grade"));
    Assert.Throws<GTXError>(() => client.GetVariableInfo());
  }

  [Fact]
  public void DoubleValuesAreWrittenAndReadWholeAndByRange() {
    GTXClient client = WithPoints(4);
    client.NewDoubleVariable("V", 32, null);
    client.SetVariable("V");
    GTXDoubleData data = Doubles(1.5, -999, 3, 4);
    // -999 is marked undefined, so sample 2 is stored as undefined.
    data.SetUndefinedValue(-999);
    client.WriteDoubleVariable(false, data);
    // Samples 3 and 4 are overwritten with 30 and 40.
    client.WriteDoubleVariableSub(3, 4, false, Doubles(30, 40));
    GTXDoubleData read = client.ReadDoubleVariable(false);
    Assert.Equal(new double[] { 1.5, Undefined, 30, 40 }, read.GetValues());
    // The read container carries the library's undefined value, not the -999 used when writing.
    Assert.Equal(Undefined, read.GetUndefinedValue());
    Assert.Equal(new double[] { Undefined, 30 }, client.ReadDoubleVariableSub(2, 3, false).GetValues());
    client.SetVariable("X");
    // With no current selection, reading with true returns the same as false: X samples 2 to 3 are
    // 20 and 30.
    Assert.Equal(new double[] { 20, 30 }, client.ReadDoubleVariableSub(2, 3, true).GetValues());
  }

  [Fact]
  public void CharValuesAreWrittenAndReadWholeAndByRange() {
    GTXClient client = WithPoints(3);
    client.NewCharVariable("Rock", 10);
    client.SetVariable("Rock");
    GTXCharData data = Chars("clay", "N/A", "sand");
    data.SetUndefinedValue("N/A");
    client.WriteCharVariable(false, data);
    client.WriteCharVariableSub(3, 3, false, Chars("silt"));
    GTXCharData read = client.ReadCharVariable(false);
    // "N/A" was the undefined marker, so sample 2 reads back as "", which is also the read
    // container's undefined value.
    Assert.Equal(new string[] { "clay", "", "silt" }, read.GetValues());
    Assert.Equal("", read.GetUndefinedValue());
    Assert.Equal(new string[] { "", "silt" }, client.ReadCharVariableSub(2, 3, true).GetValues());
  }

  [Fact]
  public void SelectionMasksReadsAndWrites() {
    GTXClient client = WithPoints(4);
    client.NewDoubleVariable("V", 32, null);
    client.NewCharVariable("C", 4);
    client.SetVariable("C");
    client.WriteCharVariable(false, Chars("w", "x", "y", "z"));
    client.SetVariable("V");
    client.WriteDoubleVariable(false, Doubles(1, 2, 3, 4));
    Select(client, 1, 0, 0, 1);
    client.SetVariable("Sel");
    // Writes samples 2 to 3 of the mask as 1 and 0, turning 1,0,0,1 into 1,1,0,1. V below is
    // masked by the new bits straight away.
    client.WriteSelectionVariableSub(2, 3, Bytes(1, 0));
    Assert.Equal(new byte[] { 1, 1, 0, 1 }, client.ReadSelectionVariable().GetValues());
    Assert.Equal(new byte[] { 1, 0 }, client.ReadSelectionVariableSub(2, 3).GetValues());
    Assert.Equal(VT.VAR_TYPE_FLOAT, client.GetVariableInfo().GetVariableType());
    // A selection is reported as a float variable of bit length 1.
    Assert.Equal(1, client.GetVariableInfo().GetBitLength());

    client.SetVariable("V");
    // With true, only selected samples are returned, here samples 1, 2 and 4.
    Assert.Equal(new double[] { 1, 2, 4 }, client.ReadDoubleVariable(true).GetValues());
    // With false, every sample is returned, and masked samples read as Undefined.
    Assert.Equal(new double[] { 1, 2, Undefined, 4 }, client.ReadDoubleVariable(false).GetValues());
    // With true, the three values fill the selected samples 1, 2 and 4 in order.
    client.WriteDoubleVariable(true, Doubles(10, 20, 40));
    // With false, masked samples are skipped on write: sample 3 keeps 3 and only sample 4 becomes
    // -4, as the final read shows.
    client.WriteDoubleVariableSub(3, 4, false, Doubles(-3, -4));
    // Within range 2 to 4, the selected samples are 2 and 4, which hold 20 and -4.
    Assert.Equal(new double[] { 20, -4 }, client.ReadDoubleVariableSub(2, 4, true).GetValues());
    // Within range 1 to 3, only samples 1 and 2 are selected, so two values are needed.
    client.WriteDoubleVariableSub(1, 3, true, Doubles(11, 22));
    client.SetVariable("C");
    client.WriteCharVariable(false, Chars("a", "b", "c", "d"));
    // Masked sample 3 was not written and reads back as "".
    Assert.Equal(new string[] { "a", "b", "", "d" }, client.ReadCharVariable(false).GetValues());
    // Only sample 4 is selected in range 3 to 4, so a single value is enough.
    client.WriteCharVariableSub(3, 4, true, Chars("e"));
    Assert.Equal(new string[] { "a", "b", "e" }, client.ReadCharVariable(true).GetValues());
    client.SetVariable("Sel");
    // Deleting the current selection variable ends the masking, so the true reads below return all
    // four samples.
    client.DeleteVariable();
    client.SetVariable("C");
    // Sample 3 still holds "y" from the write made before the selection existed.
    Assert.Equal(new string[] { "a", "b", "y", "e" }, client.ReadCharVariable(true).GetValues());
    client.SetVariable("V");
    Assert.Equal(new double[] { 11, 22, 3, -4 }, client.ReadDoubleVariable(true).GetValues());
  }

  [Fact]
  public void MacroIndicesKeepTheirOwnValues() {
    GTXClient client = WithPoints(2);
    client.NewDoubleVariable("Grade", 32, null);
    client.SetVariable("Grade");
    client.AddMacroIndices(new GTXIntArray(2, new int[] { 5, 7 }));
    // Indices added in later calls go after the earlier ones.
    client.AddMacroIndices(new GTXIntArray(1, new int[] { 9 }));
    Assert.Equal(new int[] { 5, 7, 9 }, client.GetMacroIndices().GetValues());
    Assert.Equal(3, client.GetVariableInfo().GetIndicesNumber());
    // Adding indices turns the variable into VAR_TYPE_MACRO.
    Assert.Equal(VT.VAR_TYPE_MACRO, client.GetVariableInfo().GetVariableType());
    Assert.Equal(new string[] { "Grade" }, client.GetVariableList(VT.VAR_TYPE_MACRO).GetValues());
    client.SetIndice(5);
    client.WriteDoubleVariable(false, Doubles(1, 2));
    client.SetIndice(9);
    client.WriteDoubleVariable(false, Doubles(3, 4));
    client.SetIndice(7);
    // Each index keeps its own values: index 7 was never written and reads as undefined.
    Assert.Equal(new double[] { Undefined, Undefined }, client.ReadDoubleVariable(false).GetValues());
    client.SetIndice(5);
    Assert.Equal(new double[] { 1, 2 }, client.ReadDoubleVariable(false).GetValues());

    client.NewDoubleVariable("Metal", 32, null);
    client.SetVariable("Metal");
    // Labels pair with indices in order: "Cu" with 1 and "Zn" with 2.
    client.AddMacroIndicesWithAlpha(new GTXIntArray(2, new int[] { 1, 2 }), Chars("Cu", "Zn"));
    Assert.Equal(new string[] { "Cu", "Zn" }, client.GetMacroAlphaIndices().GetValues());
    // Choosing a label selects the same values as its index, so values written through "Zn" read
    // back through index 2.
    client.SetAlphaIndice("Zn");
    client.WriteDoubleVariable(false, Doubles(8, 9));
    client.SetIndice(1);
    client.WriteDoubleVariable(false, Doubles(6, 7));
    client.SetIndice(2);
    Assert.Equal(new double[] { 8, 9 }, client.ReadDoubleVariable(false).GetValues());
    client.SetAlphaIndice("Cu");
    Assert.Equal(new double[] { 6, 7 }, client.ReadDoubleVariable(false).GetValues());
  }

  [Fact]
  public void UnitsConvertLengthValuesAndCreatedCoordinates() {
    GTXClient client = WithPoints(2);
    Assert.Equal(1000, client.UnitFactorFromSymbol("km"));
    Assert.Equal("ft", client.UnitSymbolFromFactor(0.3048));
    client.NewDoubleVariable("Depth", 32, null);
    client.SetVariable("Depth");
    // SetUnit sets the unit name. SetVariableUnit takes the factor as text, here 0.01 metre, and
    // the symbol.
    client.SetUnit("centimetre");
    client.SetVariableUnit("0.01", "cm");
    GTXVariableInfo info = client.GetVariableInfo();
    Assert.Equal("centimetre", info.GetUnit());
    Assert.Equal("cm", info.GetUnitSymbol());
    // A length factor sets the length flag.
    Assert.True(info.GetLengthFlag());
    // In mode 1 values are in the variable's own unit. In mode 0 they are in metres, so 250 cm
    // reads as 2.5, while undefined stays undefined.
    client.SetUnitMode(1);
    client.WriteDoubleVariable(false, Doubles(250, Undefined));
    Assert.Equal(new double[] { 250, Undefined }, client.ReadDoubleVariable(false).GetValues());
    client.SetUnitMode(0);
    Assert.Equal(new double[] { 2.5, Undefined }, client.ReadDoubleVariable(false).GetValues());

    // Creation units apply to X, Y and Z of files created later. Z is left empty here because the
    // file is 2D.
    client.SetCreationUnits("km", "ft", "");
    client.NewPointsFile2D("Far", 1, new double[] { 2 }, new double[] { 10 });
    client.SetFile("Far");
    client.SetVariable("X");
    // Unit mode is still 0, so X, given as 2 in km, reads as 2000 metres.
    Assert.Equal(new double[] { 2000 }, client.ReadDoubleVariable(false).GetValues());
    Assert.Equal("km", client.GetVariableInfo().GetUnitSymbol());
    client.SetVariable("Y");
    // Y, given as 10 in feet, reads as 10 × 0.3048 = 3.048 metres.
    Assert.Equal(3.048, client.ReadDoubleVariable(false).GetValue(0), 9);
    client.SetUnitMode(1);
    Assert.Equal(10, client.ReadDoubleVariable(false).GetValue(0), 9);
  }

  [Fact]
  public void ValueCountsThatDoNotFitFailAndWriteNothing() {
    GTXClient client = WithPoints(3);
    client.NewDoubleVariable("V", 32, null);
    client.NewCharVariable("C", 8);
    client.SetVariable("C");
    // A whole-variable write needs exactly one value per sample (3 here), and a range write needs
    // one per sample in its range.
    Assert.Throws<GTXError>(() => client.WriteCharVariable(false, Chars("a", "b")));
    Assert.Throws<GTXError>(() => client.WriteCharVariableSub(1, 2, false, Chars("a", "b", "c")));
    client.SetVariable("V");
    client.WriteDoubleVariable(false, Doubles(1, 2, 3));
    GTXError error = Assert.Throws<GTXError>(() => client.WriteDoubleVariable(false, Doubles(7, 8)));
    // The test expects the message to contain "2".
    Assert.Contains("2", error.Message);
    Assert.Throws<GTXError>(() => client.WriteDoubleVariableSub(2, 3, false, Doubles(7)));
    // With the mask 0,1,1, two samples are selected.
    Select(client, 0, 1, 1);
    // A write with true needs one value per selected sample (2), while one with false still needs
    // all 3.
    Assert.Throws<GTXError>(() => client.WriteDoubleVariable(true, Doubles(7, 8, 9)));
    Assert.Throws<GTXError>(() => client.WriteDoubleVariable(false, Doubles(7, 8)));
    // Range 1 to 2 holds only one selected sample, so two values do not fit.
    Assert.Throws<GTXError>(() => client.WriteDoubleVariableSub(1, 2, true, Doubles(7, 8)));
    client.SetVariable("Sel");
    Assert.Throws<GTXError>(() => client.WriteSelectionVariable(Bytes(1, 1)));
    Assert.Throws<GTXError>(() => client.WriteSelectionVariableSub(1, 2, Bytes(1, 0, 1)));
    // The failed writes left the mask unchanged.
    Assert.Equal(new byte[] { 0, 1, 1 }, client.ReadSelectionVariable().GetValues());
    // An empty name clears the current selection.
    client.SetSelection("");
    client.SetVariable("V");
    Assert.Equal(new double[] { 1, 2, 3 }, client.ReadDoubleVariable(false).GetValues());
    client.SetVariable("C");
    // C was never written successfully, so every sample reads as "".
    Assert.Equal(new string[] { "", "", "" }, client.ReadCharVariable(true).GetValues());
  }

  [Fact]
  public void RangesOutsideTheFileFail() {
    GTXClient client = WithPoints(3);
    client.NewDoubleVariable("V", 32, null);
    client.NewCharVariable("C", 8);
    client.NewDoubleVariable("Sel", 1, null);
    client.SetVariable("V");
    // Ranges are 1-based: a start of 0 fails, as does an end past the 3 samples, even when reading
    // with true.
    Assert.Throws<GTXError>(() => client.ReadDoubleVariableSub(0, 2, false));
    Assert.Throws<GTXError>(() => client.ReadDoubleVariableSub(2, 4, true));
    Assert.Throws<GTXError>(() => client.WriteDoubleVariableSub(3, 4, false, Doubles(1, 2)));
    // A start after the end also fails.
    Assert.Throws<GTXError>(() => client.ReadDoubleVariableSub(3, 1, false));
    client.SetVariable("C");
    Assert.Throws<GTXError>(() => client.ReadCharVariableSub(4, 4, false));
    Assert.Throws<GTXError>(() => client.WriteCharVariableSub(0, 1, false, Chars("a", "b")));
    client.SetVariable("Sel");
    Assert.Throws<GTXError>(() => client.ReadSelectionVariableSub(1, 4));
    Assert.Throws<GTXError>(() => client.WriteSelectionVariableSub(-1, 1, Bytes(1, 1, 1)));
    // A selection variable reads as zeros before any write.
    Assert.Equal(new byte[] { 0, 0 }, client.ReadSelectionVariableSub(2, 3).GetValues());
  }

  [Fact]
  public void WritesAndSelectionsOnTheWrongKindOfVariableFail() {
    GTXClient client = WithPoints(2);
    client.NewDoubleVariable("V", 8, null);
    client.NewCharVariable("C", 8);
    client.SetVariable("Sample Number");
    // The implicit sample number cannot be written, and it still reads 1 and 2.
    Assert.Throws<GTXError>(() => client.WriteDoubleVariable(false, Doubles(5, 6)));
    Assert.Throws<GTXError>(() => client.WriteDoubleVariableSub(1, 1, false, Doubles(5)));
    Assert.Equal(new double[] { 1, 2 }, client.ReadDoubleVariable(false).GetValues());
    // SetSelection only accepts an existing 1-bit selection variable.
    Assert.Throws<GTXError>(() => client.SetSelection("V"));
    Assert.Throws<GTXError>(() => client.SetSelection("C"));
    Assert.Throws<GTXError>(() => client.SetSelection("Missing"));
    client.SetVariable("C");
    // Reads and writes must match the variable's kind: a char variable takes no doubles, and an
    // 8-bit double takes neither chars nor selection bytes.
    Assert.Throws<GTXError>(() => client.ReadDoubleVariable(false));
    Assert.Throws<GTXError>(() => client.WriteDoubleVariable(false, Doubles(5, 6)));
    client.SetVariable("V");
    Assert.Throws<GTXError>(() => client.ReadCharVariable(false));
    Assert.Throws<GTXError>(() => client.WriteCharVariable(false, Chars("a", "b")));
    Assert.Throws<GTXError>(() => client.ReadSelectionVariable());
    Assert.Throws<GTXError>(() => client.WriteSelectionVariable(Bytes(1, 0)));
    // V was never written, so every sample reads as undefined.
    Assert.Equal(new double[] { Undefined, Undefined }, client.ReadDoubleVariable(true).GetValues());
  }

  [Fact]
  public void ASelectionMadeAMacroVariableNoLongerMasks() {
    GTXClient client = WithPoints(2);
    client.NewDoubleVariable("V", 32, null);
    Select(client, 1, 0);
    client.SetVariable("Sel");
    // Adding macro indices to Sel makes it a macro variable, and SetSelection then refuses it.
    client.AddMacroIndices(new GTXIntArray(1, new int[] { 4 }));
    Assert.Throws<GTXError>(() => client.SetSelection("Sel"));
    client.SetVariable("V");
    // Sel is still the current selection, so reading with true fails and the message names Sel.
    Assert.Contains("Sel", Assert.Throws<GTXError>(() => client.ReadDoubleVariable(true)).Message);
    client.SetSelection("");
    // Once the selection is cleared, the read works, and V, never written, reads as undefined.
    Assert.Equal(new double[] { Undefined, Undefined }, client.ReadDoubleVariable(true).GetValues());
  }

  [Fact]
  public void BadMacroIndicesFailAndChangeNothing() {
    GTXClient client = WithPoints(1);
    client.NewDoubleVariable("Plain", 32, null);
    client.NewDoubleVariable("Metal", 32, null);
    client.SetVariable("Plain");
    client.WriteDoubleVariable(false, Doubles(5));
    // SetIndice fails on a variable without macro indices.
    Assert.Throws<GTXError>(() => client.SetIndice(0));
    GTXIntArray twice = new GTXIntArray(2, new int[] { 3, 3 });
    // Repeating an index within one call fails with a message containing 3. Nothing is added, and
    // Plain keeps its value.
    Assert.Contains("3", Assert.Throws<GTXError>(() => client.AddMacroIndices(twice)).Message);
    Assert.Equal(0, client.GetMacroIndices().GetCount());
    Assert.Equal(new double[] { 5 }, client.ReadDoubleVariable(false).GetValues());
    client.SetVariable("Metal");
    // Two indices with only one label fail, and no indices are added.
    GTXError error = Assert.Throws<GTXError>(() =>
      client.AddMacroIndicesWithAlpha(new GTXIntArray(2, new int[] { 1, 2 }), Chars("Cu")));
    Assert.Contains("1", error.Message);
    Assert.Equal(0, client.GetMacroIndices().GetCount());
    client.AddMacroIndicesWithAlpha(new GTXIntArray(2, new int[] { 1, 2 }), Chars("Cu", "Zn"));
    // An unknown index or label fails.
    Assert.Throws<GTXError>(() => client.SetIndice(3));
    Assert.Throws<GTXError>(() => client.SetAlphaIndice("Pb"));
    // After indices are added, none is current yet, so a read fails.
    Assert.Throws<GTXError>(() => client.ReadDoubleVariable(false));
    client.SetIndice(2);
    client.WriteDoubleVariable(false, Doubles(4));
    // A failed label choice leaves index 2 current, so the read returns 4.
    Assert.Throws<GTXError>(() => client.SetAlphaIndice("Pb"));
    Assert.Equal(new double[] { 4 }, client.ReadDoubleVariable(false).GetValues());
  }

  [Fact]
  public void UnknownUnitsAndBadFactorsFail() {
    GTXClient client = WithPoints(1);
    // The message names the unknown symbol.
    Assert.Contains("furlong", Assert.Throws<GTXError>(() => client.UnitFactorFromSymbol("furlong")).Message);
    Assert.Throws<GTXError>(() => client.UnitSymbolFromFactor(0.5));
    // One unknown symbol fails the whole call, so the next file's X is still read as 3 metres and
    // "km" is not applied.
    Assert.Throws<GTXError>(() => client.SetCreationUnits("km", "parsec", "m"));
    client.NewPointsFile2D("Next", 1, new double[] { 3 }, new double[] { 4 });
    client.SetFile("Next");
    client.SetVariable("X");
    Assert.Equal(new double[] { 3 }, client.ReadDoubleVariable(false).GetValues());
    // The factor must be a plain positive number: words, units attached to the number, and
    // negatives all fail. The symbol then stays "m".
    Assert.Throws<GTXError>(() => client.SetVariableUnit("ten", "cm"));
    Assert.Throws<GTXError>(() => client.SetVariableUnit("2 cm", "cm"));
    Assert.Throws<GTXError>(() => client.SetVariableUnit("-1", "cm"));
    Assert.Equal("m", client.GetVariableInfo().GetUnitSymbol());
  }
}
