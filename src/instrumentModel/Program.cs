/*
 * Main prints a resource string, then constructs a SeaBird41, whose constructor sets it up and
 * runs it.
 */
using System.IO.Ports;
using System.Text;
using Microsoft.SPOT;

namespace instrumentModel
{
    public class Program
    {
        public static void Main() {

            Debug.Print(Resources.GetString(Resources.StringResources.String1));
            SeaBird41 SB41 = new SeaBird41 ();

        }
    }
}
