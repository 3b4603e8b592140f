using com.dornevo.gtxclient;

// Values the tests write, and the values they read back.
static class TestValues {
  // The values of every sample of a variable of the current file, which becomes the current variable.
  public static double[] Read(GTXClient client, string variable) {
    client.SetVariable(variable);
    return client.ReadDoubleVariable(false).GetValues();
  }

  public static GTXCharData Chars(params string[] values) {
    GTXCharData data = new GTXCharData();
    data.Resize(values.Length);
    for (int i = 0; i < values.Length; i++) data.SetValue(i, values[i]);
    return data;
  }
}
