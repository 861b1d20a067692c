namespace DialogService
{
    using System.Windows.Forms;

    public class DialogService
    {
        public DocumentHandle.DocumentHandle AppMessageBoxManager(string reason, IWin32Window owner)
        {
            return new DocumentHandle.DocumentHandle(reason, owner);
        }
    }
}
