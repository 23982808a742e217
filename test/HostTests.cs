namespace Zalvotia.Ics.Production.WebApp.Tests;

public class HostTests(ProductionWebAppFactory factory) : IClassFixture<ProductionWebAppFactory>
{
    [Fact]
    public async Task Signing_in_shows_the_user_on_the_pages()
    {
        var client = await factory.SignInAsync("admin");

        var html = await client.GetStringAsync("/Account/Login");

        Assert.Contains("admin", html);
        Assert.DoesNotContain("href=\"/Account/Login\"", html);
    }
}
