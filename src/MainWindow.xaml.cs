/*
 * The main window hands its frame to the shared static state so that pages can navigate, then
 * opens the login page.
 */
using System.Windows;
using UP_Session1_Torlera.Pages;

namespace UP_Session1_Torlera
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Store the frame before the first navigation, so the login page can already reach it.
            GlobalVariables.frame = frame;
            frame.Navigate(new LoginPage());
        }
    }
}
