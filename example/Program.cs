/*
 * Parses command-line x,y,value triples, writes them as a 2D points file with one double variable,
 * then reads every variable of that file back and prints it as a tab-separated table. Exit code 2
 * means bad arguments, 1 a GTXError and 0 success.
 */
using System;
using System.Globalization;
using com.dornevo.gtxclient;

// Stores points given as x,y,value triples in a 2D points file of a new study on the stand-in
// server, then reads the file back and prints it.
class Program {
  static int Main(string[] args) {
    int n = args.Length;
    double[] x = new double[n], y = new double[n], values = new double[n];
    for (int i = 0; i < n; i++) {
      string[] parts = args[i].Split(',');
      // One malformed argument sets n to 0, which also ends the loop, so "1,2" or "1,2,x" anywhere
      // reports usage. No arguments at all gives the same result.
      if (parts.Length != 3 || !Parse(parts[0], out x[i]) || !Parse(parts[1], out y[i]) || !Parse(parts[2], out values[i]))
        n = 0;
    }
    if (n == 0) {
      Console.Error.WriteLine("usage: Example x,y,value [x,y,value ...]");
      return 2;
    }
    try {
      GTXClient client = new GTXClient();
      ushort port = client.RunGTXserver(0);
      client.Connect("localhost", port, "");
      client.NewStudy("Example", "");
      client.SetStudy("Example");
      client.NewDirectory("Survey");
      client.SetDirectory("Survey");
      client.NewPointsFile2D("Points", n, x, y);
      client.SetFile("Points");
      client.NewDoubleVariable("Value", 32, new GTXVariableFormat());
      client.SetVariable("Value");
      // The data carries the same n values as the points given to NewPointsFile2D, one per sample.
      client.WriteDoubleVariable(false, new GTXDoubleData(n, values));

      GTXFileInfo info = client.GetFileInfo();
      Console.WriteLine("file Points: " + info.GetFileType() + ", " + info.GetDimension() + "D, " + info.GetSampleNumber() + " samples");
      // Every variable the file lists is read, not only Value, so the table has one column per
      // listed name, in list order.
      string[] names = client.GetVariableList().GetValues();
      Console.WriteLine(string.Join("\t", names));
      double[][] columns = new double[names.Length][];
      for (int v = 0; v < names.Length; v++) {
        client.SetVariable(names[v]);
        columns[v] = client.ReadDoubleVariable(false).GetValues();
      }
      // Rows follow the file's sample count, and each column read above is indexed by sample.
      for (int s = 0; s < info.GetSampleNumber(); s++) {
        string[] row = new string[names.Length];
        for (int v = 0; v < names.Length; v++)
          row[v] = columns[v][s].ToString(CultureInfo.InvariantCulture);
        Console.WriteLine(string.Join("\t", row));
      }
      client.Disconnect();
      return 0;
    } catch (GTXError e) {
      Console.Error.WriteLine("GTX error: " + e.Message);
      return 1;
    }
  }

  static bool Parse(string text, out double value) {
    return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
  }
}
