/*
 * Empty view model for a save window, with only ObservableObject's behavior.
 */
using ElraDor.Helper;

namespace ElraDor.ViewModel
{
    public class WinSaveViewModel : ObservableObject
    {
        public WinSaveViewModel()
        {
        }
    }
}
