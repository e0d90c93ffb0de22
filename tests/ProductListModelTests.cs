/*
 * xUnit tests run ProductListModel and the context against the real database. Their expected
 * article numbers and counts depend on the six products and the users stored there.
 */
using System.Linq;
using UP_Session1_Torlera;
using UP_Session1_Torlera.Models;
using Xunit;

public class ProductListModelTests
{
    /// <summary>
    /// Reduces the current product list to its article numbers in order, so whole orderings can be
    /// compared.
    /// </summary>
    static string[] Articles(ProductListModel model) => model.Products.Select(x => x.ArticleNumber).ToArray();

    [Fact]
    public void LoginFindsUserOnlyByRightPassword()
    {
        using (UP_41P_QuaviRioEntities db = new UP_41P_QuaviRioEntities())
        {
            string login = "manager", password = "manager123";
            User user = db.User.FirstOrDefault(x => x.UserLogin == login && x.UserPassword == password);
            // The right pair must find the user with id 2.
            Assert.Equal(2, user.UserID);
            password = "admin123";
            // The same login with another password must match nobody.
            Assert.Null(db.User.FirstOrDefault(x => x.UserLogin == login && x.UserPassword == password));
        }
    }

    [Fact]
    public void LoadsAllProductsCheapestWithDiscountFirst()
    {
        ProductListModel model = new ProductListModel();
        // With no filter, search or sort set, all six products are expected, ordered by discounted
        // cost ascending.
        Assert.Equal(6, model.AllCount);
        Assert.Equal(new[] { "F264T3", "C436T5", "B584R6", "D826T6", "A112T4", "E573R4" }, Articles(model));
        ProductModel saw = model.Products[3];
        Assert.Equal("Bosch", saw.Manufacturer);
        // The fourth product is expected to cost 4730 after discount, compared to two decimal
        // places.
        Assert.Equal(4730, saw.CostWithDiscount, 2);
    }

    [Theory]
    [InlineData(1, new[] { "B584R6", "A112T4" })]
    [InlineData(2, new[] { "C436T5", "D826T6" })]
    [InlineData(3, new[] { "F264T3", "E573R4" })]
    public void FiltersByDiscountRange(int idFilter, string[] expected)
    {
        ProductListModel model = new ProductListModel();
        // Each filter id selects a different discount range, and each range is expected to hold
        // two of the six products.
        model.IdFilterModel = idFilter;
        Assert.Equal(expected, Articles(model));
    }

    [Fact]
    public void SearchesByNameStartInAnyCase()
    {
        ProductListModel model = new ProductListModel();
        // Mixed case is expected to match lowercase names that start with this text.
        model.Search = "дРЕЛЬ";
        Assert.Equal(new[] { "F264T3", "A112T4" }, Articles(model));
        model.Search = "миксер";
        // A search with no match is expected to leave an empty list.
        Assert.Empty(model.Products);
    }

    [Fact]
    public void SortsByCostWithDiscountDescending()
    {
        ProductListModel model = new ProductListModel();
        model.IdSortModel = 1;
        // Sort id 1 reverses the default order, with the highest discounted cost first.
        Assert.Equal(new[] { "E573R4", "A112T4", "D826T6", "B584R6", "C436T5", "F264T3" }, Articles(model));
    }
}
