/*
 * Signs a user in or lets them continue as a guest, then opens the product list in the shared
 * frame. Sign-in needs both fields filled and looks for a user whose login and password exactly
 * equal the entered text.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace UP_Session1_Torlera.Pages
{
    /// <summary>
    /// Логика взаимодействия для LoginPage.xaml
    /// </summary>
    public partial class LoginPage : Page
    {
        public LoginPage()
        {
            InitializeComponent();
        }
        private void LogIn_Click(object sender, RoutedEventArgs e)
        {
            // Empty fields are rejected before any database query.
            if (loginText.Text.Length > 0 && passwordText.Password.Length > 0)
            {
                using (UP_41P_QuaviRioEntities db = new UP_41P_QuaviRioEntities())
                {
                    User user = db.User.FirstOrDefault(x => x.UserLogin == loginText.Text && x.UserPassword == passwordText.Password);

                    if (user != null)
                    {
                        // Records who signed in for other pages; the guest path leaves this value
                        // unchanged.
                        GlobalVariables.idUser = user.UserID;
                        GlobalVariables.frame.Navigate(new ProductListPage());
                    }
                    else
                    {
                        MessageBox.Show("Неверные логин или пароль");
                    }
                }

            }
            else
            {
                MessageBox.Show("Поля не должны быть пустыми");
            }
        }

        private void EnterLikeGuest_Click(object sender, RoutedEventArgs e)
        {
            GlobalVariables.frame.Navigate(new ProductListPage());
        }
    }
}
