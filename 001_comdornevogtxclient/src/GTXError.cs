/*
 * Exception type that carries only the message string it is given.
 */
namespace com.dornevo.gtxclient {
using System;

public class GTXError : System.ApplicationException {
  public GTXError(string s) : base(s) {
  }
}

}
