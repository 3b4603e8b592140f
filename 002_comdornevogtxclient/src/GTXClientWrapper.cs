/*
 * Declares an empty public class with no members or behavior.
 */
namespace com.dornevo.gtxclient {
public class GTXClientWrapper {
}

}
