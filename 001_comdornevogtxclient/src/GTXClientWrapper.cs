/*
 * Empty public class whose only member is a parameterless constructor.
 */
namespace com.dornevo.gtxclient {
public class GTXClientWrapper {

  public GTXClientWrapper() {
  }

}

}
