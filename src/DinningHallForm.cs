using System;
using System.Windows.Forms;

namespace TaldeNex
{
    /// <summary>
    /// The menus of the three dining halls side by side. The student panel creates it once, navigates its
    /// browsers while it loads and shows it on every click, so closing the window only hides it.
    /// </summary>
    public partial class DinningHallForm : Form
    {
        public DinningHallForm()
        {
            InitializeComponent();
        }

        public void dinningHall1And3WebBrowserNavigateTo(String URL)
        {
            this.dinningHall1And3WebBrowser.Navigate(URL);
        }

        public void dinningHall2WebBrowserNavigateTo(String URL)
        {
            this.dinningHall2WebBrowser.Navigate(URL);
        }

        public void dinningHallDistrinctWebBrowserNavigateTo(String URL)
        {
            this.dinningHallDistrictWebBrowser.Navigate(URL);
        }

        private void DinningHallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
