/*
 * Starts the web host with cookie sign-in that sends users to /Account/Login, and builds the ABP
 * module tree from the host module. It then creates the database schema if needed, and after that
 * serves static files, Razor Pages and controllers.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Production;
using Zalvotia.Ics.Production.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(options => options.LoginPath = "/Account/Login");
var application = await builder.Services.AddApplicationAsync<ProductionWebAppHostModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);

using (var scope = app.Services.CreateScope())
{
    // EnsureCreated only creates tables from the model when the database has none, and it never
    // migrates an existing schema.
    scope.ServiceProvider.GetRequiredService<ProductionDbContext>().Database.EnsureCreated();
}

var fileSets = app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
// Static files are looked up in the modules' virtual file sets, in order, and the first set that
// holds the path wins.
app.UseStaticFiles(new StaticFileOptions { FileProvider = new CompositeFileProvider(fileSets) });
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapGet("/", () => Results.Redirect("/Production/Home"));
app.MapRazorPages();
app.MapControllers();
app.Run();
