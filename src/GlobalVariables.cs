/*
 * Shared static state: the signed-in user's id and the navigation frame.
 */
using System.Windows.Controls;

namespace UP_Session1_Torlera
{
    class GlobalVariables
    {
        public static int idUser;
        public static Frame frame;
    }
}
