/*
 * Each call makes a new message box manager for a reason and owner; nothing shows until Show is
 * called.
 */
namespace DialogService
{
    using System.Windows.Forms;

    public class DialogService
    {
        public MessageBoxManager.MessageBoxManager AppMessageBoxManager(string reason, IWin32Window owner)
        {
            return new MessageBoxManager.MessageBoxManager(reason, owner);
        }
    }
}
