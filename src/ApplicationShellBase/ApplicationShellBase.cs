/*
 * Subclasses call Initialize first. Run then shows the form that CreateMainForm builds and blocks
 * until that form closes; args goes unused.
 */
namespace ApplicationShellBase
{
    using System.Windows.Forms;

    public abstract class ApplicationShellBase
    {
        protected void Initialize(bool useCompatibleTextRendering)
        {
            // WinForms throws if this runs after the first window has been created.
            Application.SetCompatibleTextRenderingDefault(useCompatibleTextRendering);
            Diagnostics.Diagnostics.Current = new Diagnostics.Diagnostics();
        }

        protected abstract Form CreateMainForm();

        public void Run(string[] args)
        {
            Application.Run(CreateMainForm());
        }
    }
}
