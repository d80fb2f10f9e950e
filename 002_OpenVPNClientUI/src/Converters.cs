/*
 * Declares an empty Converters class with no members.
 */
using Newtonsoft.Json;
using System.Windows.Markup;

namespace OpenVPNClientUI
{
    public class Converters
    {
    }
}
