// Stand-in for ABP's account module: any user name signs in, with a claim per entry of `Permissions:<userName>`.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Configuration;
using Volo.Abp.UI.Navigation;

namespace Volo.Abp.Account.Web.Pages.Account;

public class LoginModel(IConfiguration configuration) : PageModel
{
    /// <summary>
    /// Signs in any user name with no password check, unlike ABP's login page, which verifies
    /// credentials.
    /// </summary>
    public async Task<IActionResult> OnPostAsync(string userName, string returnUrl = "/")
    {
        var claims = (configuration.GetSection("Permissions:" + userName).Get<string[]>() ?? [])
            .Select(permission => new Claim(MenuConfigurationContext.PermissionClaimType, permission))
            .Append(new Claim(ClaimTypes.Name, userName));
        await HttpContext.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme)));
        return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "/");
    }
}
