/*
 * Declares an empty static class in the AppWindow namespace with no members.
 */
using System.Windows;

namespace ElraDor.AppWindow
{
    public static class AppWindowLogic
    {
    }
}
