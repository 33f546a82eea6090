/*
 * Loads the module with its dependencies, then prints each command-line argument beside the text
 * that the module's resource gives for it.
 */
#:project ../src/Ixtetor.Galralin.ApiKeyAuthorization.Domain.Shared.csproj
using Ixtetor.Galralin.ApiKeyAuthorization;
using Ixtetor.Galralin.ApiKeyAuthorization.Localization;
using Ixtetor.Galralin.Modularity;

var context = new ServiceConfigurationContext();
context.Load(typeof(ApiKeyAuthorizationDomainSharedModule));
foreach (var name in args)
{
    // A name found nowhere prints nothing after the colon, because Localize then returns null.
    Console.WriteLine($"{name}: {context.Localize(typeof(ApiKeyAuthorizationResource), name)}");
}
