/*
 * Supplies the main window title, read live from the static ProductName.
 */
namespace MainViewModel
{
    public class MainViewModel
    {
        public string Title
        {
            get { return AppSettings.AppSettings.ProductName; }
        }
    }
}
