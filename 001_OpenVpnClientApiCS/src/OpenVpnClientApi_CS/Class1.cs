/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace OpenVpnClientApi_CS
{
    public class Class1
    {
        public Class1() { }
    }
}
