/*
 * Checks each DataConstants role list against five roles, one at a time. It sends the list through
 * the same AuthorizeAttribute policy path that ASP.NET Core uses and asserts that exactly the
 * expected leading roles pass.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Obravel.Authorization.Web.Logic.Common;
using Xunit;
using static Obravel.Authorization.Web.Logic.Common.DataConstants;

public class DataConstantsTests
{
    // Each list admits a prefix of these roles.
    static readonly string[] Roles = ["SuperAdmin", "Developer", "Moderator", "Vendor", "Staff"];

    /// <summary>
    /// Reads the named const string, turns it into a roles policy through CombineAsync, and
    /// authorizes a principal that carries only the given role claims; a roles policy passes if any
    /// one claim matches.
    /// </summary>
    static async Task<bool> Admits(string field, params string[] roles)
    {
        var list = (string)typeof(DataConstants).GetField(field)!.GetRawConstantValue()!;
        // AddLogging is registered because the default authorization service takes a logger.
        var services = new ServiceCollection().AddLogging().AddAuthorization().BuildServiceProvider();
        var policy = await AuthorizationPolicy.CombineAsync(services.GetRequiredService<IAuthorizationPolicyProvider>(), [new AuthorizeAttribute { Roles = list }]);
        var user = new ClaimsPrincipal(new ClaimsIdentity(roles.Select(role => new Claim(ClaimTypes.Role, role))));
        return (await services.GetRequiredService<IAuthorizationService>().AuthorizeAsync(user, policy!)).Succeeded;
    }

    [Theory]
    [InlineData(nameof(ManageVendorControllerRole), 4)]
    [InlineData(nameof(ManageVoucherControllerRole), 4)]
    [InlineData(nameof(ManageGameControllerRole), 4)]
    [InlineData(nameof(GameFbTextsControllerRole), 4)]
    [InlineData(nameof(GameDynamicImagesControllerRole), 4)]
    [InlineData(nameof(SponsorControllerRole), 4)]
    [InlineData(nameof(CampaignControllerRole), 4)]
    [InlineData(nameof(CompetitionControllerRole), 4)]
    [InlineData(nameof(GameConfigurationsControllerRole), 4)]
    [InlineData(nameof(GameNewsControllerRole), 4)]
    [InlineData(nameof(ShopAdvertisingControllerRole), 4)]
    [InlineData(nameof(GamePartnerControllerRole), 4)]
    [InlineData(nameof(PeopleControllerRole), 4)]
    [InlineData(nameof(PressControllerRole), 4)]
    [InlineData(nameof(RedeemVoucherControllerRole), 5)]
    [InlineData(nameof(SuperAdminControllerRole), 1)]
    [InlineData(nameof(UserControllerRole), 1)]
    [InlineData(nameof(ManageVendorRoles), 3)]
    public async Task ListAdmitsOnlyItsRoles(string field, int admitted)
    {
        // Role i must pass exactly when its index is below the admitted count: for
        // ManageVendorRoles with 3, SuperAdmin, Developer and Moderator pass, while Vendor and
        // Staff are refused.
        for (var i = 0; i < Roles.Length; i++)
            Assert.Equal(i < admitted, await Admits(field, Roles[i]));
    }
}
