using System;

namespace com.dornevo.gtxclient {

/// <summary>
/// GTXError exception class
/// is thrown in case of exception in managed code (non Swig code)
/// </summary>
public class GTXError : System.ApplicationException
{
/// <summary>
/// GTXError constructor
/// </summary>
/// <param name="s">error message</param>
  public GTXError(String s) : base(s) {}
}

}
