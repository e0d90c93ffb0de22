/*
 * The product list page creates a fresh ProductListModel as its data context, so the XAML bindings
 * read from it.
 */
using System.Windows.Controls;
using UP_Session1_Torlera.Models;

namespace UP_Session1_Torlera.Pages
{
    /// <summary>
    /// Логика взаимодействия для ProductListPage.xaml
    /// </summary>
    public partial class ProductListPage : Page
    {
        public ProductListPage()
        {
            InitializeComponent();
            DataContext = new ProductListModel();
        }
    }
}
