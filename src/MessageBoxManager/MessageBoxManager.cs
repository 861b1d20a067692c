namespace MessageBoxManager
{
    using System.Windows.Forms;

    /// <summary>
    /// A message box for one reason, shown over its owner window.
    /// </summary>
    public class MessageBoxManager
    {
        private readonly string reason;

        private readonly IWin32Window owner;

        public MessageBoxManager(string reason, IWin32Window owner)
        {
            this.reason = reason;
            this.owner = owner;
        }

        public DialogResult Show()
        {
            return MessageBox.Show(owner, reason, AppSettings.AppSettings.ProductName);
        }
    }
}
