using com.dornevo.gtxclient;

// Starts a stand-in server on a port of its own for each test and connects a new client to it.
static class TestServer {
  static ushort nextPort = 41000;

  public static GTXClient Connect() {
    GTXClient client = new GTXClient();
    ushort port = client.RunGTXserver(nextPort++);
    client.Connect("localhost", port, "");
    return client;
  }

  // A connected client with a current study "Study" and directory "Dir".
  public static GTXClient InDirectory() {
    GTXClient client = Connect();
    client.NewStudy("Study", "");
    client.SetStudy("Study");
    client.NewDirectory("Dir");
    client.SetDirectory("Dir");
    return client;
  }
}
