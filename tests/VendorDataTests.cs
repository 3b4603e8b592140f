/*
 * Unit tests for vendor data: a named, versioned set of typed attributes that can be copied and
 * written to a client at levels 0 to 3. They check that stored values are copies rather than
 * shared references. They check that each level keeps its own entries per identifier. They also
 * check that failed lookups and writes throw GTXError and leave existing data as it was.
 */
using com.dornevo.gtxclient;
using Xunit;

public class VendorDataTests {
  static GTXVendorData Sample(string identifier, int version, int value) {
    GTXVendorData data = new GTXVendorData(identifier, version);
    data.AddAttributeInt("value", value);
    return data;
  }

  [Fact]
  public void AttributesOfEachKindAreKeptAndCopied() {
    GTXVendorData data = new GTXVendorData("Acme", 3);
    data.AddAttributeInt("count", 7);
    data.AddAttributeDouble("ratio", 0.25);
    data.AddAttributeString("label", "north");
    data.AddAttributeIntArray("ids", new GTXIntArray(2, new int[] { 4, 5 }));
    data.AddAttributeDoubleArray("depths", new GTXDoubleArray(2, new double[] { 1.5, -2 }));
    GTXStringArray names = new GTXStringArray();
    names.Resize(2);
    names.SetValue(0, "a");
    names.SetValue(1, "b");
    data.AddAttributeStringArray("names", names);
    // The copy is taken here, so any change made to data afterwards must not show up in copy.
    GTXVendorData copy = new GTXVendorData(data);
    // Adding under an existing name replaces the value, so data reads 8 while copy keeps 7.
    data.AddAttributeInt("count", 8);
    // Changing names after it was added must not reach the stored attribute, which still reads a
    // and b below.
    names.SetValue(0, "z");
    // The getter hands out a copy, so writing 99 into it leaves the stored ids as 4 and 5.
    data.GetAttributeIntArray("ids").SetValue(0, 99);
    Assert.Equal("Acme", copy.GetIdentifier());
    Assert.Equal(3, copy.GetVersion());
    Assert.Equal(7, copy.GetAttributeInt("count"));
    Assert.Equal(8, data.GetAttributeInt("count"));
    Assert.Equal(0.25, copy.GetAttributeDouble("ratio"));
    Assert.Equal("north", copy.GetAttributeString("label"));
    Assert.Equal(new int[] { 4, 5 }, data.GetAttributeIntArray("ids").GetValues());
    Assert.Equal(new double[] { 1.5, -2 }, copy.GetAttributeDoubleArray("depths").GetValues());
    Assert.Equal(new string[] { "a", "b" }, data.GetAttributeStringArray("names").GetValues());
  }

  [Fact]
  public void VendorDataIsWrittenAndFoundAtEachLevel() {
    GTXClient client = TestServer.InDirectory();
    client.NewPointsFile2D("Pts", 2, new double[] { 0, 1 }, new double[] { 2, 3 });
    client.SetFile("Pts");
    client.SetVariable("X");
    for (int level = 0; level < 4; level++) {
      GTXVendorData data = Sample("Acme", level + 1, 10 * level);
      client.VendorDataWrite(level, data);
      // Changing the object after it is written must not alter what the client already stored.
      data.AddAttributeInt("value", -1);
    }
    // Writing the same identifier again at level 2 replaces that entry, so level 2 reads version 9
    // and value 90.
    client.VendorDataWrite(2, Sample("Acme", 9, 90));
    client.VendorDataWrite(3, Sample("Other", 1, 5));
    for (int level = 0; level < 4; level++) {
      Assert.True(client.VendorDataExists("Acme", level));
      // For example, level 1 expects version 2 and value 10, while level 2 expects the overwritten
      // 9 and 90.
      Assert.Equal(level == 2 ? 9 : level + 1, client.VendorDataGetVersion("Acme", level));
      GTXVendorData read = client.VendorDataRead("Acme", level);
      Assert.Equal(level == 2 ? 90 : 10 * level, read.GetAttributeInt("value"));
      Assert.Equal(level == 3, client.VendorDataExists("Other", level));
    }
  }

  [Fact]
  public void MissingAttributeOrAnotherKindFails() {
    GTXVendorData data = Sample("Acme", 1, 2);
    // Asking for an int attribute as another kind throws, and the message names the attribute.
    Assert.Contains("value", Assert.Throws<GTXError>(() => data.GetAttributeDouble("value")).Message);
    Assert.Throws<GTXError>(() => data.GetAttributeIntArray("value"));
    Assert.Contains("depth", Assert.Throws<GTXError>(() => data.GetAttributeInt("depth")).Message);
    // The failed lookups above leave the stored value untouched.
    Assert.Equal(2, data.GetAttributeInt("value"));
  }

  [Fact]
  public void VendorDataMissingAtALevelOrLevelWithoutCurrentObjectFails() {
    GTXClient client = TestServer.InDirectory();
    // This client has no file or variable selected, yet a write at level 0 still succeeds.
    client.VendorDataWrite(0, Sample("Acme", 1, 2));
    Assert.Contains("Acme", Assert.Throws<GTXError>(() => client.VendorDataRead("Acme", 1)).Message);
    Assert.Throws<GTXError>(() => client.VendorDataGetVersion("Other", 0));
    // Writing at level 2 and checking at level 3 are expected to throw here, unlike the earlier
    // test that selected a file and variable first.
    Assert.Throws<GTXError>(() => client.VendorDataWrite(2, Sample("Acme", 1, 2)));
    Assert.Throws<GTXError>(() => client.VendorDataExists("Acme", 3));
    // Level 4 lies past the 0 to 3 range used elsewhere.
    Assert.Throws<GTXError>(() => client.VendorDataWrite(4, Sample("Acme", 1, 2)));
    Assert.Equal(1, client.VendorDataGetVersion("Acme", 0));
  }
}
