/*
 * Prints whether a user holding the role names given after the first argument passes the role
 * policy built from the DataConstants constant that the first argument names.
 */
#:sdk Microsoft.NET.Sdk.Web
#:project ../src
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Obravel.Authorization.Web.Logic.Common;

// GetRawConstantValue reads a const field's value; an unknown field name fails here because
// GetField returns null.
var list = (string)typeof(DataConstants).GetField(args[0])!.GetRawConstantValue()!;
var builder = WebApplication.CreateBuilder();
builder.Services.AddAuthorization();
var services = builder.Build().Services;
var policy = await AuthorizationPolicy.CombineAsync(services.GetRequiredService<IAuthorizationPolicyProvider>(), [new AuthorizeAttribute { Roles = list }]);
var user = new ClaimsPrincipal(new ClaimsIdentity(args.Skip(1).Select(role => new Claim(ClaimTypes.Role, role))));
var result = await services.GetRequiredService<IAuthorizationService>().AuthorizeAsync(user, policy!);
Console.WriteLine(result.Succeeded ? "admitted" : "refused");
