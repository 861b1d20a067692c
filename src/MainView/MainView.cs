/*
 * The main form, titled by its view model.
 */
namespace MainView
{
    using System.Windows.Forms;

    public class MainView : Form
    {
        private MainViewModel.MainViewModel viewModel;

        public MainViewModel.MainViewModel ViewModel
        {
            get
            {
                return viewModel;
            }

            set
            {
                viewModel = value;
                // The caption is copied once, so a later change to ProductName does not reach
                // Text.
                Text = value.Title;
            }
        }
    }
}
