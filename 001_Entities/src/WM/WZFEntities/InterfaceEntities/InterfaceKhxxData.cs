/*
 * Wraps one InterfaceKhxxInfo in a public data field, nothing else.
 */
namespace Entities.WM.WZFEntities.InterfaceEntities
{
    public class InterfaceKhxxData
    {
        public InterfaceKhxxInfo data;
    }
}
